/*
 * Identifies an assessment to delete by its local id and web id, with optional rule evaluations
 * attached.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class DeleteAssessmentRequest
{
    public int AssessmentId { get; set; }
    public int WebAssessmentId { get; set; }
    public List<AssessmentResultRulesByAssessment>? RuleEvaluationsByAssessment { get; set; }
}
