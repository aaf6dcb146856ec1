/*
 * Fetches one assessment's report from the quality API and copies it into an
 * AssessmentReportResult. GetReport takes an HTTP client from the base service, raises its timeout
 * to two minutes, and sends the request through the base SendAsync wrapper. It calls ThrowIfError
 * on the wrapped result and then checks the response's own Success flag. Only after both checks
 * pass are the four content fields copied.
 */
using PelroTro.Platform.ApiClient.Client.Quality;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports.Models;

namespace PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports;

internal class AssessmentReportClient(IPlatformApiService apiService) : BaseQualityService(apiService), IAssessmentReportClient
{
    public async Task<AssessmentReportResult> GetReport(int assessmentId)
    {
        using var httpClient = GetHttpClient();
        httpClient.Timeout = TimeSpan.FromMinutes(2);
        var client = new AssessmentReportApiClient(httpClient);

        var responseResult = await SendAsync(() => client.GetAssessmentReportAsync(assessmentId));
        responseResult.ThrowIfError();

        var response = responseResult.GetResponse();
        // A response that arrives but reports Success as false becomes a PlatformApiException that
        // carries the server's error list.
        if (!response.Success)
            throw new PlatformApiException($"Failed to get assessment ({assessmentId}) report") { Errors = response.Errors };

        return new AssessmentReportResult
        {
            AssessmentId = response.Content.AssessmentId,
            Name = response.Content.Name,
            ContentType = response.Content.ContentType,
            Content = response.Content.Content
        };
    }
}
