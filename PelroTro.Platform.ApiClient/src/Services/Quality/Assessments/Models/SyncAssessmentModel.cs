/*
 * Carries a whole assessment for sync. Its identity is the local id, the web id and the sync GUID,
 * alongside the date, sample size, type, facility, season, people, current and previous result
 * items, rule sets and row version. Child attributes, findings and tests start as empty lists.
 */
using PelroTro.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentModel
{
    public int Id { get; set; }
    public int WebAssessmentId { get; set; }
    public Guid SyncIdentifier { get; set; }
    public DateTime AssessmentDateTime { get; set; }
    public int SampleSize { get; set; }
    public int AssessmentTypeId { get; set; }
    public int FacilityId { get; set; }
    public int SeasonId { get; set; }
    public int? QcPersonId { get; set; }
    public int? QcTraineePersonId { get; set; }
    public int ResultSetItemId { get; set; }
    public int PreviousResultSetItemId { get; set; }
    public int? ParentAssessmentId { get; set; }
    public List<int> RuleSetIds { get; set; } = [];
    /// <summary>
    /// Both this date and LastSyncDateTime start at RadConstants.EmptyDateTime rather than
    /// default(DateTime).
    /// </summary>
    public DateTime DeletedDateTime { get; set; } = RadConstants.EmptyDateTime;
    public DateTime LastSyncDateTime { get; set; } = RadConstants.EmptyDateTime;
    /// <summary>
    /// Has no initializer, so it stays null until it is set.
    /// </summary>
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }

    public List<SyncAssessmentAttributeModel> Attributes { get; set; } = [];
    public List<SyncAssessmentFindingModel> Findings { get; set; } = [];
    public List<SyncAssessmentTestModel> Tests { get; set; } = [];
}
