/*
 * Pairs an assessment to sync, which is new by default, with an optional result.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

public class SyncAssessmentRequest
{
    public SyncAssessmentModel Assessment { get; set; } = new();
    public AssessmentResultModel? Result { get; set; }
}
