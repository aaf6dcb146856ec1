/*
 * Entity for one applied migration: a prefix, its version and the time it ran. DbMigrator takes
 * the highest version per prefix.
 */
using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Persistence.Entities;

using PelroTro.Core.Persistence.Abstraction;
using SQLite;

[RadCoreEntity("DatabaseMigration", deleteOnReset: true, ModuleName = "Core")]
public class DatabaseMigration : RadEntityBase
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
    public string Prefix { get; set; } = string.Empty;
    public int Version { get; set; }

    public DateTime MigrationDateTime { get; set; }
}
