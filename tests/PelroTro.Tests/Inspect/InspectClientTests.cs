/*
 * Runs the Inspect API clients, resolved from a real dependency injection container, against a
 * local fake HTTP server shared by every test in the class. Before each test, InitializeAsync
 * resets that server, points the API URL preference at it and builds a fresh service provider.
 * Each test registers canned replies with server.Put, calls a client, then checks both the
 * returned result and the requests the server recorded through server.Requests. Preferences and
 * the MAUI connectivity state are process-wide, so tests that change them put them back.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using PelroTro.App;
using PelroTro.Inspect.ApiClient;
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Inspect.ApiClient.Services.Login;
using PelroTro.Inspect.ApiClient.Services.MasterData;
using PelroTro.Inspect.ApiClient.Services.SyncData;
using PelroTro.Inspect.ApiClient.Services.SyncData.Models;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Interfaces.Models;

namespace PelroTro.Tests.Inspect;

/// <summary>The Inspect clients as AddInspectApiClientServices registers them, against the stand-in.</summary>
public class InspectClientTests(StandInServer server) : IClassFixture<StandInServer>, IAsyncLifetime
{
    /// <summary>
    /// Route prefix the server sees for API actions. The URL preference holds only Address +
    /// "inspect", so the clients must supply the "/api/PelroTro/" part.
    /// </summary>
    const string Api = "inspect/api/PelroTro/";
    /// <summary>
    /// Assigned in InitializeAsync, which xUnit runs before every test, so each test gets its own
    /// provider.
    /// </summary>
    ServiceProvider services = null!;

    public async Task InitializeAsync()
    {
        // Reset comes first so that replies and requests from earlier tests on the shared fixture
        // can't break the Assert.Single and Assert.Empty checks on recorded requests.
        await server.Reset();
        // Set before the provider is built, under the key InspectHttpFactory reads, so every
        // client call goes to the fixture server.
        Preferences.Default.Set(InspectHttpFactory.ApiUrlKey, server.Address + "inspect");
        var collection = new ServiceCollection();
        collection.AddSingleton<IInspectHttpFactory, InspectHttpFactory>();
        collection.AddInspectApiClientServices();
        services = collection.BuildServiceProvider();
    }

    /// <summary>
    /// Disposing the provider after each test releases the singletons it created, including the
    /// HTTP factory.
    /// </summary>
    public Task DisposeAsync() => services.DisposeAsync().AsTask();

    T Get<T>() where T : notnull => services.GetRequiredService<T>();

    /// <summary>
    /// A reply whose UserName is empty is refused: Success is false, Pin comes back as "" and
    /// Message is non-empty. A reply naming "bob" gives Pin "1111" and an empty Message.
    /// </summary>
    [Theory]
    [InlineData("bob", true)]
    [InlineData("", false)]
    public async Task Login_is_refused_when_the_reply_has_no_user_name(string replyUserName, bool accepted)
    {
        // With $$ the {{...}} holes interpolate while single braces stay literal JSON.
        await server.Put("GET", Api + "Login", $$"""{"UserName":"{{replyUserName}}","Pin":"1111","CollectionCompanyName":"ACME"}""");

        var result = await Get<ILoginClient>().Login("bob", "s&cret");

        Assert.Equal(accepted, result.Success);
        Assert.Equal(accepted ? "1111" : "", result.Pin);
        Assert.Equal(accepted, result.Message == "");
        var request = Assert.Single(await server.Requests());
        // The & in the password reaches the server percent-encoded as %26, so the query parameters
        // are escaped.
        Assert.Equal("?userName=bob&password=s%26cret", request.Query);
        // No API key preference is set in this test, so the header carries the literal default
        // value.
        Assert.Equal("YOUR_API_KEY", request.Headers["X-API-Key"]);
    }

    [Fact]
    public async Task Settings_are_read_with_the_API_key_the_setting_holds()
    {
        await server.Put("GET", Api + "GetApplicationSettings", """{"DatabaseVersion":"3","APIVersion":"1.2","Settings":[{"Key":"ImageBaseUrl","Value":"http://host/images/"}]}""");
        // Set after the provider was built, which shows the key is read at call time rather than
        // at registration.
        Preferences.Default.Set(InspectHttpFactory.ApiKeyKey, "key-2");

        var settings = await Get<ILoginClient>().GetAPISettings();
        // Removed straight after the call so later tests see the default header value again.
        Preferences.Default.Remove(InspectHttpFactory.ApiKeyKey);

        Assert.Equal("key-2", Assert.Single(await server.Requests()).Headers["X-API-Key"]);

        Assert.Equal(("3", "1.2"), (settings.DatabaseVersion, settings.APIVersion));
        var setting = Assert.Single(settings.Setting);
        Assert.Equal(("ImageBaseUrl", "http://host/images/"), (setting.Key, setting.Value));
    }

    [Fact]
    public async Task Master_data_is_downloaded_then_asked_for_again_with_the_returned_hash()
    {
        await server.Put("GET", Api + "GetCollectionRequests", """
            {"Hash":"h1","Orchards":[
              {"Kpin":"1234","OrchardName":"North","OrchardHasDogsOnProperty":true,"SortOrder":3,
               "OrchardHazards":[{"Hazard":"Dog","Severity":"High","HazardDescriptionAndLoction":"Gate","HazardControl":"Call","Blocks":"A1"}],
               "OrchardMaps":[{"OrchardMapFileName":"map1.png"}],
               "MaturityAreaSampleRequests":[{"MaturityAreaName":"MA1","SampleNumber":"S-1","SampleSize":90,"CollectionDate":"2025-03-01T00:00:00"}]},
              {"Kpin":"5678","OrchardHazards":[],"SortOrder":null}]}
            """);
        var client = Get<IMasterDataClient>();

        // The first call passes no hash, and it reaches the server as an empty hash= parameter.
        var data = (await client.GetMasterDataAsync("bob")).GetResponse();

        Assert.Equal("h1", data.Hash);
        Assert.Equal(2, data.Orchards.Count);
        var north = data.Orchards[0];
        Assert.Equal(("1234", "North", true, 3), (north.KPIN, north.OrchardName, north.OrchardHasDogsOnProperty, north.SortOrder));
        Assert.Equal(("Dog", "High", "Gate", "A1"), (north.Hazards[0].Hazard, north.Hazards[0].Severity, north.Hazards[0].HazardDescriptionAndLoction, north.Hazards[0].Blocks));
        Assert.Equal("map1.png", Assert.Single(north.OrchardMaps).OrchardMapFileName);
        var sample = Assert.Single(north.MaturityAreaSampleRequests);
        Assert.Equal(("MA1", "S-1", 90, new DateTime(2025, 3, 1)), (sample.MaturityAreaName, sample.SampleNumber, sample.SampleSize, sample.CollectionDate));
        var bare = data.Orchards[1];
        // The reply gave SortOrder null, yet it comes back as 1, so a null sort order is
        // defaulted.
        Assert.Equal(1, bare.SortOrder);
        // An empty OrchardHazards array and an absent OrchardMaps both come back null, not as
        // empty lists.
        Assert.Null(bare.Hazards);
        Assert.Null(bare.OrchardMaps);

        // Put on the same route replaces the earlier reply.
        await server.Put("GET", Api + "GetCollectionRequests", """{"Hash":"h1","Orchards":[]}""");
        var again = (await client.GetMasterDataAsync("bob", data.Hash)).GetResponse();

        Assert.Empty(again.Orchards);
        // Both calls are recorded in order, and the second carries the hash returned by the first.
        Assert.Equal(["?userName=bob&hash=", "?userName=bob&hash=h1"], (await server.Requests()).Select(r => r.Query));
    }

    [Fact]
    public async Task A_map_image_is_downloaded_and_a_missing_one_fails()
    {
        // Images are served outside the API prefix, at a path built from the image base URL and
        // the file name.
        await server.Put("GET", "inspect/images/map1.png", [1, 2, 3], "image/png");
        var client = Get<IMasterDataClient>();
        // No trailing slash here, so the client must insert the separator before the file name.
        var imageBaseUrl = server.Address + "inspect/images";

        Assert.Equal([1, 2, 3], (await client.GetImageDataAsync(imageBaseUrl, "map1.png")).GetResponse());

        // No reply is registered for map2.png. The failure comes back as an Exception result
        // instead of being thrown.
        var missing = await client.GetImageDataAsync(imageBaseUrl, "map2.png");
        Assert.False(missing.Success);
        Assert.Equal(RadResult.ResultTypeIndex.Exception, missing.ResultType);
    }

    [Fact]
    public async Task Inspection_events_are_posted_and_their_completions_returned()
    {
        var first = Guid.NewGuid();
        var second = Guid.NewGuid();
        await server.Put("POST", Api + "PostEvents", $$"""
            {"PelroTroEventCompletions":[{"PelroTroEventId":"{{first}}","Processed":"2025-03-01T12:00:00"},{"PelroTroEventId":"{{second}}","Processed":null}]}
            """);

        var result = await Get<ISyncDataClient>().SendEventData(
        [
            new() { PelroTroEventId = first, PelroTroTypeValue = 5, PelroTroEventDate = new DateTime(2025, 3, 1, 10, 0, 0), SampleNumber = "S-1", Kpin = "1234" },
            new() { PelroTroEventId = second, PelroTroTypeValue = 4, Hazard = "Dog", Severity = "High", Kpin = "1234" },
        ]);

        Assert.True(result.Success);
        // A null Processed value in the reply maps to a null ProcessedDateTime, and completions
        // keep the reply's order.
        Assert.Equal([(first, new DateTime(2025, 3, 1, 12, 0, 0)), (second, (DateTime?)null)],
            result.GetResponse().Select(c => (c.PelroTroEventId, c.ProcessedDateTime)));
        // The request body is parsed as a JSON array with one element per event sent.
        var sent = System.Text.Json.JsonDocument.Parse(Assert.Single(await server.Requests()).Body).RootElement;
        Assert.Equal(2, sent.GetArrayLength());
        // The Kpin property is sent under the JSON name "KPIN".
        Assert.Equal((first, 5, "S-1", "1234"), (sent[0].GetProperty("PelroTroEventId").GetGuid(), sent[0].GetProperty("PelroTroTypeValue").GetInt32(),
            sent[0].GetProperty("SampleNumber").GetString(), sent[0].GetProperty("KPIN").GetString()));
        Assert.Equal(("Dog", "High"), (sent[1].GetProperty("Hazard").GetString(), sent[1].GetProperty("Severity").GetString()));
    }

    [Fact]
    public async Task Offline_the_master_data_image_and_event_calls_fail_as_no_internet_without_a_request()
    {
        // MauiHost.DevicePlatform.Connectivity is shared, so the previous access value is saved
        // and restored in finally even when an assertion fails.
        var connectivity = MauiHost.DevicePlatform.Connectivity;
        var before = connectivity.NetworkAccess;
        connectivity.NetworkAccess = NetworkAccess.None;
        try
        {
            var masterData = Get<IMasterDataClient>();
            RadResult[] results =
            [
                await masterData.GetMasterDataAsync("bob"),
                await masterData.GetImageDataAsync(server.Address + "inspect/images", "map1.png"),
                await Get<ISyncDataClient>().SendEventData([new APIInspectEvent { PelroTroEventId = Guid.NewGuid() }]),
            ];

            Assert.All(results, r => Assert.Equal((false, RadResult.ResultTypeIndex.NoInternet), (r.Success, r.ResultType)));
            // No recorded requests proves the connectivity check happens before any HTTP call.
            Assert.Empty(await server.Requests());
        }
        finally
        {
            connectivity.NetworkAccess = before;
        }
    }

    [Fact]
    public async Task A_server_error_throws_from_login_and_settings_and_fails_the_master_data_and_event_results()
    {
        // Every route answers status 500 with an empty JSON object.
        foreach (var (method, action) in new[] { ("GET", "Login"), ("GET", "GetApplicationSettings"), ("GET", "GetCollectionRequests"), ("POST", "PostEvents") })
            await server.Put(method, Api + action, "{}", 500);
        var login = Get<ILoginClient>();

        // Login throws on a server error. The exception carries a result typed ApiError.
        var refused = await Assert.ThrowsAsync<RadResultException>(() => login.Login("bob", "secret"));
        Assert.Equal(RadResult.ResultTypeIndex.ApiError, refused.Result.ResultType);
        await Assert.ThrowsAsync<RadResultException>(login.GetAPISettings);

        // The master data and event clients do not throw here. They return failed results.
        RadResult[] results =
        [
            await Get<IMasterDataClient>().GetMasterDataAsync("bob"),
            await Get<ISyncDataClient>().SendEventData([]),
        ];
        Assert.All(results, r => Assert.Equal((false, RadResult.ResultTypeIndex.Exception), (r.Success, r.ResultType)));
        // Each failure message includes the status code 500.
        Assert.All(results, r => Assert.Contains("500", r.Message));
    }
}
