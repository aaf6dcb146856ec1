/*
 * Runs the ApiStandIn web app inside the test process and drives it over HTTP. A PUT on
 * _standin/{method}/{path} queues a reply, a GET on _standin/requests returns the recorded calls,
 * and a DELETE on _standin clears both. As an xUnit fixture it starts before the tests that use it
 * and stops after them.
 */
using System.Net.Http.Json;
using System.Text;
using ApiStandIn;
using Microsoft.AspNetCore.Builder;

namespace PelroTro.Tests;

/// <summary>
/// The remote-server stand-in (stubs/ApiStandIn), started in-process on a free loopback port.
/// </summary>
public sealed class StandInServer : IAsyncLifetime
{
    WebApplication app = null!;
    readonly HttpClient control = new();

    public string Address { get; private set; } = "";

    public async Task InitializeAsync()
    {
        // Port 0 lets the system pick a free port, and Urls then reports the address actually
        // bound.
        app = StandIn.Build(["--urls", "http://127.0.0.1:0"]);
        await app.StartAsync();
        // The trailing slash lets relative paths such as "_standin" and "platform" append under
        // the root.
        Address = app.Urls.First() + "/";
        control.BaseAddress = new Uri(Address);
    }

    public async Task DisposeAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
        control.Dispose();
    }

    /// <summary>Puts the reply for a method and path (path with its prefix, e.g. "platform/api/Auth/Login").</summary>
    public async Task Put(string method, string path, string json, int status = 200)
    {
        // EnsureSuccessStatusCode makes a rejected setup fail the test at once, not later.
        var response = await control.PutAsync($"_standin/{method}/{path}?status={status}", new StringContent(json, Encoding.UTF8, "application/json"));
        response.EnsureSuccessStatusCode();
    }

    /// <summary>
    /// This overload sends no status query, so the server's default status applies.
    /// </summary>
    public async Task Put(string method, string path, byte[] content, string contentType)
    {
        var body = new ByteArrayContent(content);
        body.Headers.ContentType = new(contentType);
        (await control.PutAsync($"_standin/{method}/{path}", body)).EnsureSuccessStatusCode();
    }

    public async Task<RecordedRequest[]> Requests() => (await control.GetFromJsonAsync<RecordedRequest[]>("_standin/requests"))!;

    public async Task Reset() => (await control.DeleteAsync("_standin")).EnsureSuccessStatusCode();
}
