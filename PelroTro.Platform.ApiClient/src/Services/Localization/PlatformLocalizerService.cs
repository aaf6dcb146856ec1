using PelroTro.Core.Persistence.Databases;
using PelroTro.Platform.Localization.Interfaces;
using PelroTro.Platform.Models.DataModels;

namespace PelroTro.Platform.ApiClient.Services.Localization;

/// <summary>
/// Gives PlatformLocalizer the message and text replacements of one language from the local
/// MessageReplacement and TextReplacement tables, which hold the rows LocalizationClient downloads.
/// Rows whose deleted date has passed are left out.
/// </summary>
internal class PlatformLocalizerService : IPlatformLocalizerService
{
    readonly DbConnector Db;

    public PlatformLocalizerService(DbConnector db)
    {
        Db = db;
    }

    public async Task<List<MessageReplacement>> GetMessageReplacementsAsync(int translationLanguageId)
    {
        var rows = await Db.TableAsync<MessageReplacement>().Where(m => m.TranslationLanguageId == translationLanguageId).ToListAsync();
        return rows.Where(m => m.DeletedDate == null || m.DeletedDate > DateTime.Now).ToList();
    }

    public async Task<List<TextReplacement>> GetTextReplacementsAsync(int translationLanguageId)
    {
        var rows = await Db.TableAsync<TextReplacement>().Where(t => t.TranslationLanguageId == translationLanguageId).ToListAsync();
        return rows.Where(t => t.DeletedDate == null || t.DeletedDate > DateTime.Now).ToList();
    }
}
