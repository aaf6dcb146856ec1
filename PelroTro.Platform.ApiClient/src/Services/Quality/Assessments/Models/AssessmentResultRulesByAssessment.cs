using PelroTro.Platform.Models.DataModels.Quality;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

/// <summary>
/// Groups the broken rules from one assessment's evaluation. Display pads the web id to six digits,
/// so 42 gives "Assessment #000042 result". An evaluation of another assessment is shown only when
/// the suggested result id differs from ResultSetItemId, which includes the case where no
/// suggestion is set.
/// </summary>
public class AssessmentResultRulesByAssessment
{
    public string Display => $"Assessment #{WebAssessmentId:D6} result";
    public int WebAssessmentId { get; set; }
    public bool IsOtherAssessment { get; set; }
    public bool IsChanged => SuggestedResult?.Id != ResultSetItemId;
    public bool ShowEvaluation => !IsOtherAssessment || IsChanged;

    public Q_ResultSetItem? SuggestedResult { get; set; }
    public int ResultSetItemId { get; set; }
    public string ResultSetItemDescription { get; set; } = string.Empty;
    public List<AssessmentResultRule> BrokenRules { get; set; } = [];
}
