/*
 * Supplies remote message and text replacements for one translation language id, which
 * PlatformLocalizer.SetLanguage loads asynchronously.
 */
using PelroTro.Platform.Models.DataModels;

namespace PelroTro.Platform.Localization.Interfaces
{
    public interface IPlatformLocalizerService
    {
        Task<List<MessageReplacement>> GetMessageReplacementsAsync(int translationLanguageId);

        Task<List<TextReplacement>> GetTextReplacementsAsync(int translationLanguageId);
    }
}
