/*
 * Carries one assessment attribute for sync and holds its value in whichever typed slot fits:
 * text, text select, boolean, number, date or lookup id. Attributes nest: ExtraDataFields holds
 * child attributes of the same type, and LookupValues holds the attribute's lookup values. Both
 * lists start empty.
 */
using PelroTro.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentAttributeModel
{
    public int Id { get; set; }
    public int WebAttributeId { get; set; }
    public int AttributeTypeId { get; set; }
    public int AssessmentId { get; set; }
    public string? ValueText { get; set; }
    public string? ValueTextSelect { get; set; }
    public bool? ValueBoolean { get; set; }
    public double? ValueNumeric { get; set; }
    public DateTime? ValueDateTime { get; set; }
    public int? ValueLookupId { get; set; }
    public string LookupCode { get; set; } = string.Empty;
    public int? ParentAttributeId { get; set; }
    public string? ExtraDataFieldName { get; set; }
    /// <summary>
    /// Starts at RadConstants.EmptyDateTime rather than default(DateTime).
    /// </summary>
    public DateTime DeletedDateTime { get; set; } = RadConstants.EmptyDateTime;
    public List<SyncAssessmentAttributeModel> ExtraDataFields { get; set; } = [];
    public List<SyncAssessmentAttributeLookupValueModel> LookupValues { get; set; } = [];
    public long? RowVersionNumeric { get; set; }
    public string RowVersion { get; set; } = string.Empty;
    public string ReportingValueAsString { get; set; } = string.Empty;
    public string OriginalValueAsString { get; set; } = string.Empty;
}
