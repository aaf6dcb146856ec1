/*
 * Checks how the clients fail. With no network each call either throws or returns a failed result
 * carrying a fixed offline message, without sending anything; server errors and refusals bring the
 * server's own text into results or exceptions.
 */
using Microsoft.Maui.Networking;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Services.Login;
using PelroTro.Platform.ApiClient.Services.Packaging.Masterdata;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments.Models;
using PelroTro.Platform.ApiClient.Services.Quality.Masterdata;

namespace PelroTro.Tests.Platform;

[Collection("Platform")]
public class FailureTests(StandInServer server) : PlatformTestBase(server)
{
    [Fact]
    public async Task Offline_calls_fail_as_offline_without_reaching_the_server()
    {
        // Marks the device offline through the host's connectivity, so the clients see no network
        // access.
        MauiHost.DevicePlatform.Connectivity.NetworkAccess = NetworkAccess.None;

        await Assert.ThrowsAsync<NoInternetAccessException>(() => Get<ILoginService>().Login("ann", "secret"));
        var settings = await Get<ILoginService>().GetUserSettings("Quality", "Email");
        var facilities = await Get<IQualityMasterdataService>().GetFacilities(true);
        var sync = await Assert.ThrowsAsync<RadResultException>(() => Get<IAssessmentClient>().SyncAssessmentAsync(new SyncAssessmentRequest()));
        var email = await Get<IAssessmentClient>().SendEmail(new SendEmailRequest());
        await Assert.ThrowsAsync<NoInternetAccessException>(() => Get<IPackagingMasterDataClient>().GetFacilities(null));

        // Calls returning results report offline through them, while Login, the packaging
        // facilities call and sync throw, sync with an Offline result type.
        Assert.Equal((false, "The device is currently offline."), (settings.Success, settings.Errors));
        Assert.Equal((false, "The device is currently offline."), (facilities.Success, facilities.Message));
        Assert.Equal(RadResult.ResultTypeIndex.Offline, sync.Result.ResultType);
        Assert.False(email.Success);
        // None of the calls reached the server.
        Assert.Empty(await Server.Requests());
    }

    [Fact]
    public async Task Server_errors_and_refusals_give_failed_results_with_the_server_text()
    {
        // One error body, sent with status 500 for both facilities and sync.
        const string serverError = "{\"message\":\"Boom\",\"exceptionMessage\":\"Object reference not set\",\"stackTrace\":\"at Report()\"}";
        await Reply("GET", "Facilities/GetFacilitiesByUser", serverError, 500);
        await Reply("POST", "Assessment/UpsertAssesment", serverError, 500);
        await Reply("GET", "AssessmentReport/GetAssessmentReport", new { success = false, errors = new[] { "No access" } });

        var facilities = await Get<IQualityMasterdataService>().GetFacilities(true);
        var sync = await Assert.ThrowsAsync<RadResultException>(() => Get<IAssessmentClient>().SyncAssessmentAsync(new SyncAssessmentRequest()));
        var report = await Assert.ThrowsAsync<PlatformApiException>(() => Get<IAssessmentReportClient>().GetReport(1));
        var settings = await Get<ILoginService>().GetApplicationSettings("Quality", "Email");

        // The facilities message joins message and exceptionMessage with a blank line between
        // them.
        Assert.Equal((false, "Boom\r\n\r\nObject reference not set"), (facilities.Success, facilities.Message));
        // The sync exception keeps the server's stack trace under the Server result type.
        Assert.Equal((RadResult.ResultTypeIndex.Server, "at Report()"), (sync.Result.ResultType, sync.Result.StackTrace));
        // A refusal in the body, with no error status given to Reply, still throws, naming report
        // id 1 and then the server error.
        Assert.Equal($"Failed to get assessment (1) report{Environment.NewLine}No access", report.Message);
        // No reply is registered for application settings, and the result carries the 404 status
        // text.
        Assert.Equal((false, "The HTTP status code of the response was not expected (404)."), (settings.Success, settings.Errors));
    }
}
