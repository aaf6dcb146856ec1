using PelroTro.Platform.Models.DataModels;

namespace PelroTro.Platform.ApiClient.Services.Localization;

/// <summary>
/// Downloads the translation languages and their text and message replacements changed since a
/// row version.
/// </summary>
public interface ILocalizationClient
{
    Task<List<TextReplacement>> GetTextReplacements(long? rowVersion);
    Task<List<MessageReplacement>> GetMessageReplacementsAsync(long? rowVersion);
    Task<List<TranslationLanguage>> GetTranslationLanguages(long? rowVersion);
}
