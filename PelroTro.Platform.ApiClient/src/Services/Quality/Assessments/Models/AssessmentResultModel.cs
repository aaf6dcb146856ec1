/*
 * Carries the outcome of evaluating an assessment: the chosen and suggested result items, sync and
 * row-version data, rule evaluations grouped by assessment, event actions and warnings.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class AssessmentResultModel
{
    public bool Synced { get; set; }
    public int AssessmentId { get; set; }
    public Guid? SyncIdentifier { get; set; }
    public byte[]? RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
    public int ResultSetItemId { get; set; }
    public int SuggestedResultSetItemId { get; set; }
    /// <summary>
    /// False for a new instance, because the list starts empty; it turns true once any group is
    /// added.
    /// </summary>
    public bool ShowEvaluations => RuleEvaluationsByAssessment.Any();

    public SyncAssessmentModel? Assessment { get; set; }
    public SyncAssessmentRequest? Request { get; set; }
    public List<AssessmentResultRulesByAssessment> RuleEvaluationsByAssessment { get; set; } = [];
    public List<AssessmentEventAction> EventActions { get; set; } = [];
    public List<string> Warnings { get; set; } = [];
}
