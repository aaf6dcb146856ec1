/*
 * Wraps the generated PelroTroApiClient to fetch application settings and to check user
 * credentials, returning plain models from the Login.Models namespace. Each call goes through the
 * base class's SendAsync, then ThrowIfError, then GetResponse, and maps the response. Neither
 * method catches exceptions, so failures from the send or the error check reach the caller.
 */
using PelroTro.Inspect.ApiClient.Client;
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Inspect.ApiClient.Services.Common;
using PelroTro.Inspect.ApiClient.Services.Login.Models;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Inspect.ApiClient.Services.Login
{
    internal class LoginClient : BaseInspectApiService, ILoginClient
    {
        /// <summary>
        /// Built once in the constructor over the base class's HttpClient; the BaseUrl property
        /// reads and writes straight through to it.
        /// </summary>
        readonly PelroTroApiClient ApiClient;

        public LoginClient(IInspectHttpFactory httpFactory) : base(httpFactory)
        {
            ApiClient = new PelroTroApiClient(GetHttpClient());
        }

        public override string BaseUrl
        {
            get => ApiClient.BaseUrl;
            set => ApiClient.BaseUrl = value;
        }

        public async Task<APIClientSettings> GetAPISettings()
        {
            var result = await SendAsync(
                async () => await ApiClient.PelroTro_GetApplicationSettingsAsync());

            result.ThrowIfError();

            var settings = result.GetResponse();

            // Each server setting is copied into a new APISetting with the same key and value, in
            // the same order.
            return new APIClientSettings
            {
                DatabaseVersion = settings.DatabaseVersion,
                APIVersion      = settings.APIVersion,
                Setting = settings.Settings.Select(x => new APISetting
                {
                    Key   = x.Key,
                    Value = x.Value
                }).ToList()
            };
        }

        public async Task<LoginApiResult> Login(string userName, string password)
        {
            var loginResult = await SendAsync(
                async () => await ApiClient.PelroTro_LoginAsync(userName, password));

            loginResult.ThrowIfError();

            var response = loginResult.GetResponse();

            // A response with a blank or whitespace-only UserName counts as a failed login, not an
            // exception. Pin and CollectionCompanyName then keep their empty-string defaults.
            if (string.IsNullOrWhiteSpace(response.UserName))
            {
                return new LoginApiResult
                {
                    Success  = false,
                    Message  = "Login failed. Please check your credentials."
                };
            }

            // Message is left at its default of string.Empty on success.
            return new LoginApiResult
            {
                Success            = true,
                Pin                = response.Pin,
                CollectionCompanyName = response.CollectionCompanyName
            };
        }
    }
}
