/*
 * Carries the outcome of ProcessBarcode. The barcode constructor marks success, so failure paths
 * override Success and set Message afterwards.
 */
namespace Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

public class BarcodeProcessorResult
{
	public bool Success { get; set; }
	public string Message { get; set; } = string.Empty;
	public string Barcode { get; set; } = string.Empty;

	public BarcodeProcessorResult() { }

	public BarcodeProcessorResult(string barcode) : this()
	{
		Success = true;
		Barcode = barcode;
	}
}
