/*
 * Read-only pairing of a test type input id with an optional numeric value.
 */
namespace PelroTro.Platform.Models.DataModels.Quality
{
    public interface ITestInputResult
    {
        int TestTypeInputId { get; }
        double? Value { get; }
    }
}
