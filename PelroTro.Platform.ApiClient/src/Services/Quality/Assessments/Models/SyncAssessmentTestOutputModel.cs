/*
 * Carries one output value of a test for sync, keyed by a local id, a web id and a test type
 * output id.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentTestOutputModel
{
    public int Id { get; set; }
    public int WebId { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public int TestTypeOutputId { get; set; }
    public double? Value { get; set; }
    public DateTime? DeletedDate { get; set; }
    public long? RowVersionNumeric { get; set; }
}
