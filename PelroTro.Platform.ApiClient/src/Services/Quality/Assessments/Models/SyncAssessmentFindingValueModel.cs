/*
 * Carries one value of a finding for sync, with a local id, a web id and a reporting string.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentFindingValueModel
{
    public int Id { get; set; }
    public int WebFindingValueId { get; set; }
    public int? TextSelectCustomFindingItemId { get; set; }
    public string ReportingValueAsString { get; set; } = string.Empty;
}
