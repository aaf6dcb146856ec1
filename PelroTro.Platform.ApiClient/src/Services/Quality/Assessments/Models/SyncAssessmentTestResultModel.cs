/*
 * Carries one input value of a test for sync, keyed by a test type input id and Index, with a
 * nullable number and a deletion date.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentTestResultModel
{
    public int Id { get; set; }
    public int WebId { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public int TestTypeInputId { get; set; }
    public int Index { get; set; }
    public double? Value { get; set; }
    public long? RowVersionNumeric { get; set; }
    public DateTime? DeletedDate { get; set; }
}
