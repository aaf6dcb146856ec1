using Microsoft.Extensions.Logging;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Persistence.Migrations;

namespace PelroTro.App;

/// <summary>
/// The program's migrator: the core migrations only; the program has none of its own.
/// </summary>
public class AppDbMigrator(DbConnector dbConnector, ILogger<DbMigrator> logger) : DbMigrator(dbConnector, logger)
{
    public override Task AddMigrations() => Task.CompletedTask;
}
