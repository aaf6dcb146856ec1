using MathNet.Numerics;
using MathNet.Numerics.Statistics;
using Torvovia.FreshQuality.Common.Features.FruitTests.Interfaces;

namespace Torvovia.FreshQuality.Common.Features.FruitTests.Calculators;

public class FruitTestOutputCalculator
{
	public FruitTestOutputCalculator() { }

	public decimal Calculate(int calculatorId, IEnumerable<decimal> values)
	{
		// Ids not in the enum return zero rather than throwing.
		switch ((FruitTestCalculationFunctionEnum)calculatorId)
		{
			case FruitTestCalculationFunctionEnum.Average:
				return DoAverage(values);
			case FruitTestCalculationFunctionEnum.Min:
				return DoMin(values);
			case FruitTestCalculationFunctionEnum.Max:
				return DoMax(values);
			case FruitTestCalculationFunctionEnum.Sum:
				return values.Sum();
			case FruitTestCalculationFunctionEnum.StandardDeviation:
				return DoStandardDeviation(values);
			case FruitTestCalculationFunctionEnum.Fractile1:
				return DoFractile(values.ToArray(), 1);
			case FruitTestCalculationFunctionEnum.Fractile18:
				return DoFractile(values.ToArray(), 18);
			case FruitTestCalculationFunctionEnum.Threshold10:
				// Uses Excel-style inclusive percentiles, rounded to 5 places; no values gives
				// zero.
				return DoThreshold(values, 0.10);
			case FruitTestCalculationFunctionEnum.Threshold90:
				return DoThreshold(values, 0.90);
			default:

				return decimal.Zero;
		}
	}

	private decimal DoThreshold(IEnumerable<decimal> values, double target)
	{
		if (!values.Any())
			return decimal.Zero;

		var result = ExcelFunctions.Percentile(values.Select(x => (double)x).ToArray(), target);
		return Math.Round((decimal)result, 5);
	}

	/// <summary>
	/// Sorts the caller's array in place. A rank below 1 takes the lowest value and one past the
	/// last takes the highest; an empty sample yields zero.
	/// </summary>
	private decimal DoFractile(decimal[] values, int targetJ)
	{
		var result = decimal.Zero;

		var targetRank = Math.Max(CalculateTargetRank(targetJ, values.Length), 1);

		// Sort the sample values in ascending order
		Array.Sort(values);

		// Find the two consecutive whole numbers either side of T
		var index = (int)Math.Truncate(targetRank);

		// Skipped for an empty sample, since index 1 is then past its end.
		if (index <= values.Length && index > 0)
		{
			var valueBelow = values[index - 1];

			// If it's an integer, the value that will be closest to the targetRank happens to be the value at that position in the sorted samples
			if (index == targetRank || index == values.Length)
			{
				result = valueBelow;
			}
			else
			{
				var valueAbove = values[index];

				// Use the rank to interpolate the value between these numbers.
				result = valueBelow + ((valueAbove - valueBelow) * (targetRank - index));
			}
		}

		return result;
	}

	public decimal CalculateTargetRank(int targetJ, int sampleSizeN)
	{
		// Rank on an 18-part scale, rounded to one decimal. For n = 10, j = 1 gives 0.5/18*10+0.5
		// = 0.8, j = 18 gives 10.2.
		return Math.Round((targetJ - 0.5m) / 18.0m * sampleSizeN + 0.5m, 1);
	}

	private decimal DoStandardDeviation(IEnumerable<decimal> values)
	{
		if (!values.Any())
			return decimal.Zero;

		try
		{
			// Sample standard deviation, rounded to 4 places; a single value gives NaN, whose
			// decimal cast throws and falls back to zero.
			var d = new DescriptiveStatistics(values.Select(x => (double)x));
			return Math.Round((decimal)d.StandardDeviation, 4);
		}
		catch (Exception)
		{
			return decimal.Zero;
		}
	}


	public decimal DoAverage(IEnumerable<decimal> values)
	{
		if (values.Count() == 0)
			return decimal.Zero;

		return values.Average();
	}

	public decimal DoMin(IEnumerable<decimal> values)
	{
		if (values.Count() == 0)
			return decimal.Zero;

		return values.Min();
	}

	public decimal DoMax(IEnumerable<decimal> values)
	{
		if (values.Count() == 0)
			return decimal.Zero;

		return values.Max();
	}
}
