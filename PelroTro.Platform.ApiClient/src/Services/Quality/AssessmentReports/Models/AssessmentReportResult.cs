/*
 * Carries one fetched assessment report; its three strings start empty rather than null.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports.Models;

public class AssessmentReportResult
{
    public int AssessmentId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string ContentType { get; set; } = string.Empty;
    public string Content { get; set; } = string.Empty;
}
