using PelroTro.Core.Features.Login;
using PelroTro.Core.Features.Settings;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Login;

namespace PelroTro.App;

/// <summary>
/// The program's sign-in: a user name and password checked by the platform server (ILoginService)
/// at the one server address the user enters, CoreSettings.ApiUrl. The platform has no PIN sign-in.
/// </summary>
public class LoginHandler(ILoginService loginService, IPlatformApiService platformApiService) : ILoginHandler
{
    public string ApplicationTitle => AppInfo.Current.Name;

    public bool AllowApiReset => true;

    public bool AllowPin => false;

    public string ApiUrl
    {
        get => CoreSettings.ApiUrl;
        set => CoreSettings.ApiUrl = value;
    }

    public async Task<LoginResult> LoginWithPassword(string userName, string password)
    {
        try
        {
            var result = await loginService.Login(userName, password);
            return new LoginResult(result.Success, result.Message);
        }
        catch (Exception exc)
        {
            // Offline, or the server cannot be reached.
            return new LoginResult(false, exc.Message);
        }
    }

    public Task<LoginResult> LoginWithPin(string pin) => Task.FromResult(new LoginResult(false, "Sign in with your user name and password."));

    public Task<ResetApiResult> OnResetApi() => Task.FromResult(new ResetApiResult(true));

    /// <summary>
    /// One request to the address itself: any HTTP reply means a server answered there (the
    /// platform names no status route).
    /// </summary>
    public async Task<ResetApiResult> OnConnect(string url)
    {
        if (!platformApiService.IsConnected())
            return new ResetApiResult(false, "The device is currently offline.");
        try
        {
            using var httpClient = platformApiService.GetHttpClient();
            using var _ = await httpClient.GetAsync(url);
            return new ResetApiResult(true);
        }
        catch (Exception exc) when (exc is HttpRequestException or TaskCanceledException)
        {
            return new ResetApiResult(false, $"The server at {url} could not be reached.");
        }
    }
}
