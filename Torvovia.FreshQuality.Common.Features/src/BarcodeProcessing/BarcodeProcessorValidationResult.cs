/*
 * Outcome of a regex pattern check. Message holds the reason when Success is false and is empty
 * otherwise.
 */
namespace Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

public class BarcodeProcessorValidationResult
{
	public bool Success { get; set; } = true;
	public string Message { get; set; } = string.Empty;

	public BarcodeProcessorValidationResult(bool success, string message = "")
	{
		Success = success;
		Message = message;
	}
}
