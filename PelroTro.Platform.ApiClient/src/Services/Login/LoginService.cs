/*
 * Wraps the platform auth, user-settings and application-settings API clients behind result
 * objects for login, permissions and settings lookups. Each method builds a fresh generated client
 * over the base class's HttpClient. Login stores a successful token in the static
 * ApiClientBase.Token, so that state is shared across the process. Login and the settings methods
 * turn expected failures into Success = false results with a message. GetPermissionsAsync lets
 * every exception reach the caller.
 */
using PelroTro.Interfaces.Extensions;
using PelroTro.Platform.ApiClient.Client;
using PelroTro.Platform.ApiClient.Client.Platform;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Login.Models;
using PelroTro.Platform.Models.DataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Platform.ApiClient.Services.Login
{
    class LoginService : BasePlatformService, ILoginService
    {
        public LoginService(IPlatformApiService apiService)
            : base(apiService)
        {

        }

        public async Task<LoginApiResult> Login(string username, string password)
        {
            // This runs before the try, so anything it throws reaches the caller rather than
            // becoming a failed LoginApiResult.
            CheckInternetAccess();

            try
            {
                // Null credentials are sent as empty strings, so the server rejects them instead
                // of the code throwing here.
                username = username ?? string.Empty;
                password = password ?? string.Empty;

                // ToLower uses the current culture, so the username sent depends on the thread's
                // culture settings.
                var client = new AuthApiClient(this.GetHttpClient());
                var credentials = new LoginCredentials
                {
                    Username = username.ToLower(),
                    Password = password,
                };

                var response = await client.LoginAsync(credentials);

                // A reply without an error but with an empty or whitespace token counts as a
                // failed login, with the same message a 401 gives.
                if (string.IsNullOrWhiteSpace(response.Token))
                {
                    return new LoginApiResult
                    {
                        Success = false,
                        Message = "Invalid username or password"
                    };
                }

                // This is a static assignment, so the token replaces any earlier one for every
                // caller in the process.
                ApiClientBase.Token = response.Token;

                return new LoginApiResult
                {
                    Success = true,
                    PersonId = response.PersonId,
                    FullName = response.FullName,
                    AccessToken = response.Token
                };
            }
            catch (SwaggerException ex)
            {
                // Only SwaggerException is caught. A 401 reads as bad credentials, any other
                // status gets the generic retry message, and other exception types propagate.
                if (ex.StatusCode == 401)
                {
                    return new LoginApiResult
                    {
                        Success = false,
                        Message = "Invalid username or password"
                    };
                }
                else
                {
                    return new LoginApiResult
                    {
                        Success = false,
                        Message = "An error occurred while logging in. Please try again later."
                    };
                }
            }
        }

        /// <summary>
        /// There is no connectivity check and no try, so API or network failures reach the caller.
        /// The UiPermissions collection is returned as the server gave it.
        /// </summary>
        public async Task<IEnumerable<string>> GetPermissionsAsync()
        {
            var client = new AuthApiClient(this.GetHttpClient());
            var response = await client.PermissionsAsync();
            return response.UiPermissions;
        }
         
        public async Task<APIUserSettingsResult> GetUserSettings(string moduleName, string keyName)
        {
            try
            {
                var client = new UserSettingsApiClient(this.GetHttpClient());

                // ThrowIfError turns a failed send into an exception, and a reply whose Success is
                // false is rethrown as PlatformApiException, so both end up in the catch blocks
                // below.
                var result = await SendAsync(() => client.GetUserSettingsAsync(moduleName, keyName));
                result.ThrowIfError();
                var response = result.GetResponse();

                if (response.Success == false)
                {
                    throw new PlatformApiException() { Errors = response.Errors };
                }
                // UserSettings stays null when the server returns no content. If content arrives
                // but nothing matches the filters, it is an empty list instead.
                List<APIUserSetting> settings = null;
                if (response.Content != null && response.Content.Count > 0)
                {
                    settings = new List<APIUserSetting>();
                    foreach (var summary in response.Content)
                    {
                        // The server result is filtered again using exact, case-sensitive
                        // matching. A null or empty filter admits everything. For example,
                        // moduleName "A" with keyName null keeps every key of module "A" and drops
                        // other modules.
                        if (moduleName.IsNotNullOrEmpty() && summary.ModuleName != moduleName)
                            continue;

                        if (keyName.IsNotNullOrEmpty() && summary.KeyName != keyName)
                            continue;
                                                
                        var setting = new APIUserSetting
                        {
                            KeyName = summary.KeyName,
                            KeyValue = summary.KeyValue,
                            ModuleName = summary.ModuleName,
                            DataType = summary.DataType,
                            RowVersion = summary.RowVersion,
                            RowVersionNumeric = summary.RowVersionNumeric
                        };

                        settings.Add(setting);
                    }
                }

                return new APIUserSettingsResult
                {
                    Success = true,
                    UserSettings = settings
                };
            }
            catch (PlatformApiException ex)
            {
                // The server's error lines are joined with newlines. A generic text is used only
                // when none were supplied.
                var errors = ex.Errors != null ? string.Join(Environment.NewLine, ex.Errors) : "Error getting UserSettings";
                return new APIUserSettingsResult
                {
                    Success = false,
                    Errors = errors
                };
            }
            catch (Exception ex)
            {
                // Any other exception becomes a failed result carrying only its message.
                return new APIUserSettingsResult
                {
                    Success = false,
                    Errors = ex.Message
                };
            }
        }

        public async Task<APIApplicationSettingsResult> GetApplicationSettings(string moduleName , string keyName)
        {
            try
            {
                var client = new ApplicationSettingsApiClient(this.GetHttpClient());

                // This follows the same send, check, filter and map steps as GetUserSettings, with
                // the same null-versus-empty rule for the returned list.
                var result = await SendAsync(() => client.GetApplicationSettingsAsync(moduleName, keyName));
                result.ThrowIfError();
                var response = result.GetResponse();

                if (response.Success == false)
                {
                    throw new PlatformApiException() { Errors = response.Errors };
                }
                List<APIApplicationSetting> settings = null;
                if (response.Content != null && response.Content.Count > 0)
                {
                    settings = new List<APIApplicationSetting>();
                    foreach (var summary in response.Content)
                    {
                        if (moduleName.IsNotNullOrEmpty() && summary.ModuleName != moduleName)
                            continue;

                        if (keyName.IsNotNullOrEmpty() && summary.KeyName != keyName)
                            continue;

                        var setting = new APIApplicationSetting
                        {
                            KeyName = summary.KeyName,
                            KeyValue = summary.KeyValue,
                            ModuleName = summary.ModuleName,
                            DataType = summary.DataType,
                            RowVersion = summary.RowVersion,
                            RowVersionNumeric = summary.RowVersionNumeric
                        };

                        settings.Add(setting);
                    }
                }

                return new APIApplicationSettingsResult
                {
                    Success = true,
                    ApplicationSettings = settings
                };
            }
            catch (PlatformApiException ex)
            {
                var errors = ex.Errors != null ? string.Join(Environment.NewLine, ex.Errors) : "Error getting ApplicationSettings";
                return new APIApplicationSettingsResult
                {
                    Success = false,
                    Errors = errors
                };
            }
            catch (Exception ex)
            {
                return new APIApplicationSettingsResult
                {
                    Success = false,
                    Errors = ex.Message
                };
            }
        }
    }
}
