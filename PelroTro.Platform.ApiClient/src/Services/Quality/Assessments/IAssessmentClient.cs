using PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.Assessments;

/// <summary>
/// Uploads and deletes assessments and e-mails their reports.
/// </summary>
public interface IAssessmentClient
{
    Task<AssessmentResultModel> SyncAssessmentAsync(SyncAssessmentRequest request);
    Task<DeleteAssessmentResult> DeleteAssessmentAsync(DeleteAssessmentRequest request);
    Task<SendEmailResult> SendEmail(SendEmailRequest request);
}
