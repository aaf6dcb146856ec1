/*
 * Signs a user in against the CallaRa login endpoint and turns its reply into a LoginResult. On
 * success it also stores the bearer token and app user id on ProviderInfo.
 */
using System;
using System.Threading.Tasks;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.CallaRa.ApiClient;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    internal class LoginClient : CallaRaProviderClient, ILoginClient
    {
        public async Task<LoginResult> Login(string userName, string password)
        {
            if (userName == null)
                throw new ArgumentNullException(nameof(userName));

            var client = new ApiClient.LoginClient(GetHttpClient());
            // The user name is lower-cased before it is sent, so "Alice" and "alice" reach the
            // service as the same value.
            var loginResult = await SendAsync(async () => await client.Login_GetAsync(userName.ToLower(), password), false);
            loginResult.ThrowIfError();
            var response = loginResult.GetResponse();

            // A null LoginSuccessful counts as failure, just like false, and ProviderInfo is then
            // left unchanged.
            if (response.LoginSuccessful != true)
            {
                return new LoginResult(false, "Login failed, please check your login details are correct.");
            }

            ProviderInfo.Token = response.BearerToken;
            // A missing AppUserId is stored as 0.
            ProviderInfo.AppUserId = response.AppUserId.GetValueOrDefault();

            return new LoginResult(true, "")
            {
                SystemProvider = SystemProvider.CallaRa,
                ProviderVersion = "Unknown",
                AppUserId = response.AppUserId,
                UserName = response.UserName,
                Provider = response.Provider,
                AccessToken = response.BearerToken
            };
        }
    }
}
