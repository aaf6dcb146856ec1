/*
 * Declares a client with a settable base URL that logs in with a user name and password and
 * fetches API client settings.
 */
using PelroTro.Inspect.ApiClient.Services.Login.Models;

namespace PelroTro.Inspect.ApiClient.Services.Login
{
    public interface ILoginClient
    {
        string BaseUrl { get; set; }
        Task<PelroTro.Inspect.ApiClient.Services.Login.Models.LoginApiResult> Login(string userName, string password);
        Task<PelroTro.Inspect.ApiClient.Services.Login.Models.APIClientSettings> GetAPISettings();
    }
}
