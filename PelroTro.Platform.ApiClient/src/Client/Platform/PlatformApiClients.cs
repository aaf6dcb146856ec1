/*
 * Wraps the platform's sign-in, user and application settings, text and message replacement,
 * translation language and document reads as ApiClientBase calls. Each controller gets its own
 * small class because the route is taken from the class name.
 */
namespace PelroTro.Platform.ApiClient.Client.Platform;

// The platform server's sign-in, settings, localization and document operations that the services
// call (see ApiClientBase for routes and JSON).

internal class AuthApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// Sends POST api/Auth/Login with the credentials as the body, and the reply is read as
    /// LoginResponse rather than the ApiResult envelope. Any Token already set is attached to this
    /// call too.
    /// </summary>
    public Task<LoginResponse> LoginAsync(LoginCredentials credentials) => PostAsync<LoginResponse>(credentials);

    public Task<PermissionsResponse> PermissionsAsync() => GetAsync<PermissionsResponse>();
}

internal class UserSettingsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// GET with moduleName and keyName in the query; either one left null is omitted from it.
    /// </summary>
    public Task<ApiResult<List<SettingModel>>> GetUserSettingsAsync(string moduleName, string keyName)
        => GetAsync<ApiResult<List<SettingModel>>>(new { moduleName, keyName });
}

internal class ApplicationSettingsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<SettingModel>>> GetApplicationSettingsAsync(string moduleName, string keyName)
        => GetAsync<ApiResult<List<SettingModel>>>(new { moduleName, keyName });
}

internal class TextReplacementsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TextReplacementModel>>> GetTextReplacementsAsync(long? rowVersion)
        => GetAsync<ApiResult<List<TextReplacementModel>>>(new { rowVersion });
}

internal class MessageReplacementsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<MessageReplacementModel>>> GetMessageReplacementsAsync(long? rowVersion)
        => GetAsync<ApiResult<List<MessageReplacementModel>>>(new { rowVersion });
}

internal class TranslationLanguagesApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    public Task<ApiResult<List<TranslationLanguageModel>>> GetTranslationLanguagesAsync(long? rowVersion)
        => GetAsync<ApiResult<List<TranslationLanguageModel>>>(new { rowVersion });
}

internal class DocumentsApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// documentId is a plain int, so it is always in the query, for example ?documentId=7.
    /// </summary>
    public Task<DocumentApiModel> GetDocumentAsync(int documentId) => GetAsync<DocumentApiModel>(new { documentId });
}
