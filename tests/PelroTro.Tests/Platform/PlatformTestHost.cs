/*
 * Defines the "Platform" test collection around one StandInServer, and the base class its tests
 * derive from. The first test class constructed builds a single MAUI app for the whole run. It
 * points CoreSettings.ApiUrl at the server's /platform prefix, registers persistence, the platform
 * API clients and PlatformApiService, then sets up the databases. Later instances only keep the
 * server. Before each test the server is reset, and after it network access is set back to
 * Internet. The protected helpers queue replies and read recorded requests under the platform/api
 * route prefix.
 */
using System.Text.Json;
using ApiStandIn;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;
using PelroTro.App;
using PelroTro.Core.Features.Settings;
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Platform.ApiClient.Extensions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Tests.Jobs;

namespace PelroTro.Tests.Platform;

[CollectionDefinition("Platform")]
public class PlatformCollection : ICollectionFixture<StandInServer>;

/// <summary>
/// Base of the platform tests (collection "Platform", one stand-in): the platform services registered as the program does, with the
/// App's PlatformApiService pointed at the stand-in's /platform prefix, over the set-up databases.
/// </summary>
public abstract class PlatformTestBase : IAsyncLifetime
{
    static MauiApp? app;
    protected static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);
    protected const string NotDeleted = "2099-12-31T00:00:00";
    protected readonly StandInServer Server;

    protected PlatformTestBase(StandInServer server)
    {
        Server = server;
        // The app and its ApiUrl are fixed by the first server seen. This holds because the
        // collection shares one StandInServer.
        if (app != null) return;
        CoreSettings.ApiUrl = server.Address + "platform";
        var builder = MauiApp.CreateBuilder();
        builder.AddPersistence(typeof(MobileDbContext), typeof(TestMigrator));
        builder.Services.AddPlatformApiClientServices();
        builder.Services.AddSingleton<IPlatformApiService, PlatformApiService>();
        app = builder.Build();
        // Blocks on the task because a constructor cannot await.
        app.Services.GetRequiredService<DbConnector>().SetupDatabases().GetAwaiter().GetResult();
    }

    public Task InitializeAsync() => Server.Reset();

    public Task DisposeAsync()
    {
        // Without this, a test that cut network access would leave later tests offline.
        MauiHost.DevicePlatform.Connectivity.NetworkAccess = NetworkAccess.Internet;
        return Task.CompletedTask;
    }

    protected static T Get<T>() where T : notnull => app!.Services.GetRequiredService<T>();

    /// <summary>The usual reply envelope.</summary>
    protected static object Ok(object? content) => new { success = true, errors = Array.Empty<string>(), warnings = new[] { "careful" }, content };

    /// <summary>
    /// A string body is queued as is, so raw JSON or plain text is not serialized a second time.
    /// Any other object is written with the camelCase web defaults.
    /// </summary>
    protected Task Reply(string method, string route, object body, int status = 200) =>
        Server.Put(method, "platform/api/" + route, body as string ?? JsonSerializer.Serialize(body, Web), status);

    /// <summary>
    /// Last picks the latest call to the route and throws when there was none.
    /// </summary>
    protected async Task<RecordedRequest> Sent(string route) => (await Server.Requests()).Last(r => r.Path == "/platform/api/" + route);

    protected async Task<JsonElement> SentBody(string route) => JsonDocument.Parse((await Sent(route)).Body).RootElement;
}
