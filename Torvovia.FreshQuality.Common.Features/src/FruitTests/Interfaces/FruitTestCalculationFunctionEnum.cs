using System.ComponentModel;

namespace Torvovia.FreshQuality.Common.Features.FruitTests.Interfaces;

/// <summary>
/// Numeric values are the stored calculator ids passed to Calculate, so they must not change.
/// </summary>
public enum FruitTestCalculationFunctionEnum
{
	Average = 1,			// calc function 1
	Max = 2,    			// calc function 2
	Min = 3,    			// calc function 3
	/// <summary>
	/// Description text is the display name where one is given.
	/// </summary>
	[Description("Fractile 1 (Lower)")]
    Fractile1 = 4,        	// calc function 4
	[Description("Fractile 18 (Upper)")]
    Fractile18 = 5,    		// calc function 5
	[Description("Threshold 10%")]
	Threshold10 = 6,		// calc function 6
	[Description("Threshold 90%")]
	Threshold90 = 7,		// calc function 7
	Sum = 8,
	[Description("Standard Deviation")]
	StandardDeviation = 9,
}
