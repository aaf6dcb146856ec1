/*
 * Signs a user in through the provider's login endpoint and maps the reply to a LoginResult,
 * storing the bearer token and user id on ProviderInfo only when login succeeds.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    internal class LoginClient : VeltaTixProviderClient, ILoginClient
    {
        public async Task<LoginResult> Login(string userName, string password)
        {
            if (userName == null) throw new ArgumentNullException(nameof(userName));

            var client = new ApiClient.LoginClient(GetHttpClient());

            // The user name is sent lowercased, so differently cased input reaches the API as the
            // same name.
            var loginResult = await SendAsync(() => { return client.Login_GetAsync(userName.ToLower(), password); }, false);

            // Transport or API errors surface as exceptions here, not as a failed LoginResult.
            loginResult.ThrowIfError();

            var login = loginResult.GetResponse();

            // A missing LoginSuccessful flag counts as failure.
            if (!login.LoginSuccessful.HasValue || !login.LoginSuccessful.Value) 
            { 
                return new LoginResult(false, "Login failed, please check your login details are correct."); 
            }

            ProviderInfo.Token = login.BearerToken;
            // A null user id is stored as the type's default value.
            ProviderInfo.AppUserId = login.AppUserId.GetValueOrDefault();

            return new LoginResult(true, "")
            {
                SystemProvider = Interfaces.SystemProvider.TelroVikShortNZ,
                ProviderVersion = "Unknown",
                AppUserId = login.AppUserId,
                UserName = login.UserName,
                Provider = login.Provider,
                AccessToken = login.BearerToken
            };
        }
    }
}
