/*
 * Carries one lookup value chosen for an assessment attribute during sync, keyed by a local id and
 * an optional web lookup id. CreatedDateTime defaults to the local time at construction.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentAttributeLookupValueModel
{
    public int Id { get; set; }
    public int? WebAttributeKeyLookupId { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public int AssessmentAttributeId { get; set; }
    public int? LookupId { get; set; }
    public string? ValueText { get; set; }
    public string ReportingValueAsString { get; set; } = null!;
    public DateTime CreatedDateTime { get; set; } = DateTime.Now;
    public DateTime DeletedDateTime { get; set; }
    public long? RowVersionNumeric { get; set; }
    public string? ValueTextSelect { get; set; }
}
