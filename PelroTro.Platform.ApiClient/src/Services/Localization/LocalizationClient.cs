/*
 * Fetches localization data from the platform API and maps it to local models.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Client.Platform;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Quality;
using PelroTro.Platform.Models.DataModels;

namespace PelroTro.Platform.ApiClient.Services.Localization;

/// <summary>
/// Each call creates a generated API client on the HTTP client from the base service and sends the
/// request through SendAsync. The call result is checked first, then the response's Success flag.
/// The content is then projected into local models. The rowVersion argument is passed unchanged to
/// the API call.
/// </summary>
internal class LocalizationClient : BaseQualityService, ILocalizationClient
{
    public LocalizationClient(IPlatformApiService apiService) : base(apiService)
    {
    }

    public async Task<List<TextReplacement>> GetTextReplacements(long? rowVersion)
    {
        var client = new TextReplacementsApiClient(GetHttpClient());
        var result = await SendAsync(() => client.GetTextReplacementsAsync(rowVersion));
        // The call result is checked before the response is read. An unsuccessful response body is
        // then handled separately below.
        result.ThrowIfError();
        var response = result.GetResponse();

        if (!response.Success)
        {
            // The server's error list is attached through the initializer. The exception's Message
            // then shows this text followed by each error on its own line.
            throw new PlatformApiException("Failed to get text replacements")
            {
                Errors = response.Errors
            };
        }

        return response
            .Content
            .Select(t => new TextReplacement
            {
                Id = t.TextReplacementId,
                TranslationLanguageId = t.TranslationLanguageId ?? 0,
                In = t.In,
                Out = t.Out,
                RowVersion = Convert.ToBase64String(t.RowVersion),
                RowVersionNumeric = t.RowVersionNumeric ?? 0,
                DeletedDate = t.DeletedDateTime
            })
            .ToList();
    }

    /// <summary>
    /// Works like GetTextReplacements, but maps message codes and texts.
    /// </summary>
    public async Task<List<MessageReplacement>> GetMessageReplacementsAsync(long? rowVersion)
    {
        var client = new MessageReplacementsApiClient(GetHttpClient());
        var result = await SendAsync(() => client.GetMessageReplacementsAsync(rowVersion));
        result.ThrowIfError();
        var response = result.GetResponse();

        if (!response.Success)
        {
            throw new PlatformApiException("Failed to get message replacements")
            {
                Errors = response.Errors
            };
        }

        return response
            .Content
            .Select(m => new MessageReplacement
            {
                Id = m.MessageReplacementId,
                TranslationLanguageId = m.TranslationLanguageId ?? 0,
                Code = m.Code,
                Message = m.Message,
                RowVersion = Convert.ToBase64String(m.RowVersion),
                RowVersionNumeric = m.RowVersionNumeric ?? 0,
                DeletedDate = m.DeletedDateTime
            })
            .ToList();
    }

    /// <summary>
    /// Works the same way for languages, but has no language ID to default.
    /// </summary>
    public async Task<List<TranslationLanguage>> GetTranslationLanguages(long? rowVersion)
    {
        var client = new TranslationLanguagesApiClient(GetHttpClient());
        var result = await SendAsync(() => client.GetTranslationLanguagesAsync(rowVersion));
        result.ThrowIfError();
        var response = result.GetResponse();

        if (!response.Success)
        {
            throw new PlatformApiException("Failed to get translation languages")
            {
                Errors = response.Errors
            };
        }

        return response
            .Content
            .Select(l => new TranslationLanguage
            {
                Id = l.TranslationLanguageId,
                Code = l.TranslationLanguageDescription,
                RowVersion = Convert.ToBase64String(l.RowVersion),
                RowVersionNumeric = l.RowVersionNumeric ?? 0,
                DeletedDate = l.DeletedDateTime
            }).ToList();
    }
}
