using PelroTro.Platform.ApiClient.Services.Login.Models;

namespace PelroTro.Platform.ApiClient.Services.Login;

/// <summary>
/// Signs users in to the platform and reads their permissions and settings.
/// </summary>
public interface ILoginService
{
    Task<LoginApiResult> Login(string username, string password);
    Task<IEnumerable<string>> GetPermissionsAsync();
    Task<APIUserSettingsResult> GetUserSettings(string moduleName, string keyName);
    Task<APIApplicationSettingsResult> GetApplicationSettings(string moduleName, string keyName);
}
