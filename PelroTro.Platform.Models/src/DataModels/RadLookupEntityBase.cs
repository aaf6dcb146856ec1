/*
 * A shared base for lookup tables. It provides a caller-supplied Id, the current season, an active
 * flag, and a code and description.
 */
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Platform.Models.DataModels;

public class RadLookupEntityBase : RadEntityBase
{
    /// <summary>
    /// No AutoIncrement, so each subclass row takes its Id from the source data.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    public int CurrentSeasonId { get; set; }

    public bool IsActive { get; set; }

    public string Code { get; set; } = string.Empty;


    public string Description { get; set; } = string.Empty;
}
