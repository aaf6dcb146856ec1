/*
 * Returns the web id of a deleted assessment, if any, and rule evaluations, which are empty by
 * default.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class DeleteAssessmentResult
{
    public int? WebAssessmentId { get; set; }
    public List<AssessmentResultRulesByAssessment> RuleEvaluationsByAssessment { get; set; } = [];
}
