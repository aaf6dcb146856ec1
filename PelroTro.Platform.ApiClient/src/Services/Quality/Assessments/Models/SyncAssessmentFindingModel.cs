/*
 * Carries one assessment finding for sync, with local, web and type ids, its value in typed
 * nullable slots, a reporting string and row-version data. Its images and finding values are child
 * lists that start empty.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentFindingModel
{
    public int Id { get; set; }
    public int WebFindingId { get; set; }
    public int AssessmentId { get; set; }
    public int FindingTypeId { get; set; }
    public string? ValueText { get; set; }
    public int? TextSelectCustomFindingItemId { get; set; }
    public string? ValueTextSelect { get; set; }
    public bool? ValueBoolean { get; set; }
    public double? ValueNumeric { get; set; }
    public DateTime? ValueDateTime { get; set; }
    public int? ValueResultSetItemId { get; set; }
    public string ReportingValueAsString { get; set; } = string.Empty;
    public long? RowVersionNumeric { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public List<SyncAssessmentFindingImageModel> Images { get; set; } = [];
    public List<SyncAssessmentFindingValueModel> FindingValues { get; set; } = [];
}
