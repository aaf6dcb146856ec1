using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports;

/// <summary>
/// Downloads the report of an assessment.
/// </summary>
public interface IAssessmentReportClient
{
    Task<AssessmentReportResult> GetReport(int assessmentId);
}
