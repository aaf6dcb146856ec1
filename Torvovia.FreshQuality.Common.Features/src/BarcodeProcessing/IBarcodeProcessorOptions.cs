/*
 * Supplies the pattern used by the Regex method; without a group named result, processing fails.
 */
namespace Torvovia.FreshQuality.Common.Features.BarcodeProcessing;

public interface IBarcodeProcessorOptions
{
	string Regex { get; }
}
