/*
 * Checks FruitTestOutputCalculator.Calculate, which applies a calculation function chosen by
 * number to a sample of decimals. It is tested against a shuffled one-to-ten sample, a
 * twenty-value sample for interpolation, and empty and single-value samples.
 */
using Torvovia.FreshQuality.Common.Features.FruitTests.Calculators;
using static Torvovia.FreshQuality.Common.Features.FruitTests.Interfaces.FruitTestCalculationFunctionEnum;

namespace PelroTro.Tests.Features;

public class FruitTestOutputCalculatorTests
{
    /// <summary>
    /// The values 1 to 10 out of order, so the calculator must order them itself; their sum is 55
    /// and their mean 5.5.
    /// </summary>
    static readonly decimal[] OneToTen = [7, 3, 10, 1, 5, 9, 2, 8, 4, 6];

    /// <summary>
    /// The deviation is the sample form: the squared differences from 5.5 sum to 82.5, divided by 9
    /// gives 9.1667, whose root is 3.0277. The enum values arrive boxed and are unboxed to int.
    /// </summary>
    [Theory]
    [InlineData(Average, "5.5")]
    [InlineData(Min, "1")]
    [InlineData(Max, "10")]
    [InlineData(Sum, "55")]
    [InlineData(StandardDeviation, "3.0277")]
    [InlineData(Fractile1, "1")]
    [InlineData(Fractile18, "10")]
    [InlineData(Threshold10, "1.9")]
    [InlineData(Threshold90, "9.1")]
    public void Calculate_applies_each_calculation_function(object function, string expected)
    {
        var result = new FruitTestOutputCalculator().Calculate((int)function, OneToTen.ToArray());

        Assert.Equal(decimal.Parse(expected), result);
    }

    [Fact]
    public void A_fractile_interpolates_between_the_values_either_side_of_the_rank()
    {
        // The values are 2, 4 … 40, and the first fractile lands a tenth of the way from 2 to 4,
        // giving 2.2.
        var twenty = Enumerable.Range(1, 20).Select(i => i * 2m).ToArray();

        Assert.Equal(2.2m, new FruitTestOutputCalculator().Calculate((int)Fractile1, twenty));
    }

    [Theory]
    [InlineData(Average)]
    [InlineData(Fractile1)]
    [InlineData(StandardDeviation)]
    [InlineData(Threshold90)]
    public void Calculate_gives_zero_for_an_empty_sample(object function)
    {
        // An empty sample gives zero rather than throwing.
        Assert.Equal(0m, new FruitTestOutputCalculator().Calculate((int)function, []));
    }

    [Fact]
    public void Calculate_gives_zero_for_an_unknown_function_and_a_single_value_deviation()
    {
        // The unknown function 99 gives zero, and so does a one-value deviation, where the n−1
        // divisor would be zero.
        Assert.Equal(0m, new FruitTestOutputCalculator().Calculate(99, OneToTen));
        Assert.Equal(0m, new FruitTestOutputCalculator().Calculate((int)StandardDeviation, [4m]));
    }
}
