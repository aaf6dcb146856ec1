/*
 * Opens the app's SQLite file in the MAUI app data directory through lazily created async and sync
 * connections. It keeps a saved list viewing mode per control identifier in RadListViewState rows.
 * SetListViewState builds on GetListViewState to insert or update, and GetPreferredGridLayout
 * reads the mode back.
 */
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Core.Persistence.Entities;
using PelroTro.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using SQLite;

namespace PelroTro.Core.Persistence;

public class MobileDbContext(
    ) : IDbContext
{
   
    #region [> fields, props
    public const string DatabaseFileName = "PelroTro.db3";
    public const SQLiteOpenFlags Flags =
       // открыть в режиме reading-writing
       SQLiteOpenFlags.ReadWrite |
       // создать файл базы данных, если его не существует
       SQLiteOpenFlags.Create |
       // включить общий кэш
       SQLiteOpenFlags.SharedCache;
    /// <summary>
    /// Static, so it is computed once when the type is first used.
    /// </summary>
    public static string DatabasePath = Path.Combine(FileSystem.AppDataDirectory, DatabaseFileName);
    private SQLiteAsyncConnection _databaseAsync;
    public SQLiteAsyncConnection DatabaseAsync
    {
        get
        {
            // Ticks storage must match between this and the sync connection, or DateTime columns
            // written by one read wrongly through the other.
            if (_databaseAsync == null)
                _databaseAsync = new(DatabasePath, storeDateTimeAsTicks: true);
            return _databaseAsync;
        }
    }
    private SQLiteConnection _database;
    public SQLiteConnection Database
    {
        get
        {
            // A separate connection to the same file, opened on first access.
            if (_database == null)
                _database = new(DatabasePath, storeDateTimeAsTicks: true);
            return _database;
        }
    }
    #endregion


    #region [> methods
    public async Task SetListViewState(string controlIdentifier, RadListViewingMode layout)
    {
        // Updates the found row's GridLayoutId when one exists, otherwise inserts a new row;
        // UpdateAsync matches on the primary key Id.
        var result = await GetListViewState(controlIdentifier);
        if (result == null)
        {
            result = new RadListViewState(controlIdentifier, layout);
            await DatabaseAsync.InsertAsync(result);
        }
        else
        {
            result.GridLayoutId = (int)layout;
            await DatabaseAsync.UpdateAsync(result);
        }
    }
    public async Task<RadListViewState?> GetListViewState(string controlIdentifier)
    {
        var result = await DatabaseAsync.Table<RadListViewState>()
                                        .FirstOrDefaultAsync(s => s.ControlIdentifier == controlIdentifier);
        return result;
    }
    /// <summary>
    /// When no state has been saved, this falls back to CardLayout, so an unseen screen always opens as
    /// cards.
    /// </summary>
    public virtual async Task<RadListViewingMode> GetPreferredGridLayout(string controlIdentifier)
    {
        var t = await GetListViewState(controlIdentifier);
        // The stored int is cast straight back to the enum.
        return t == null ? RadListViewingMode.CardLayout : (RadListViewingMode)t.GridLayoutId;
    }

    #endregion
}
