/*
 * SQLite entity holding only an auto-incremented key and a Type string, which defaults to empty.
 */
using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Persistence.Entities;

using PelroTro.Core.Persistence.Abstraction;
using SQLite;

[RadCoreEntity("MasterDataVersion", deleteOnReset: true)]
public class MasterDataVersion : RadEntityBase
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
    public string Type { get; set; } = string.Empty;
}
