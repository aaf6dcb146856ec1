using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Persistence.Entities;

using PelroTro.Core.Persistence.Abstraction;
using SQLite;

/// <summary>
/// Rebuilt by core migration 1 of PelroTro.Core before schema creation.
/// </summary>
[RadCoreEntity("FavouriteTile", deleteOnReset:true)]
public class FavouriteTile : RadEntityBase
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
    public string TileId { get; set; } = string.Empty;
    public string UserId { get; set; } = string.Empty;
}
