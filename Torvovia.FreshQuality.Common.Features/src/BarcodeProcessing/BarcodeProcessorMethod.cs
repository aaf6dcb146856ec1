/*
 * Selects how ProcessBarcode treats input: raw passthrough, or whitespace-stripped regex
 * extraction.
 */
namespace Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

public enum BarcodeProcessorMethod
{
	Default,
	Regex
}
