/*
 * Runs registered migration steps once each, tracking what has run in DatabaseMigration rows. The
 * constructor registers the core steps, then starts the subclass's AddMigrations. Migrate, called
 * per phase, waits for that task, selects that phase's steps in ascending version order, and skips
 * any step not above the highest recorded version for its prefix. Each remaining step runs in a
 * transaction together with its record.
 */
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Persistence.Entities;
using Microsoft.Extensions.Logging;

namespace PelroTro.Core.Persistence.Migrations;

public abstract class DbMigrator : IDbMigrator
{
    private readonly DbConnector DbConnector;
    private readonly ILogger<DbMigrator> Logger;
    /// <summary>
    /// Keyed on prefix and version, so Add throws DuplicateDatabaseVersionException on a repeat,
    /// including a subclass reusing PelroTro.Core version 1.
    /// </summary>
    private HashSet<DatabaseVersion> Versions = [];
    private readonly Task AddMigrationsTask;
    public DbMigrator(
        DbConnector dbConnector, 
        ILogger<DbMigrator> logger
        )
    {
        DbConnector = dbConnector;
        Logger = logger;
        AddCoreMigrations();
        // A virtual call from the constructor. Subclass fields are not yet initialised; Migrate
        // awaits the returned Task before it reads the registrations.
        AddMigrationsTask = AddMigrations();
    }

    private void AddCoreMigrations()
    {
        var prefix = "PelroTro.Core";
        // Core step 1 runs in the PreSchemaCreation phase. It keeps FavouriteTile rows by reading
        // them before ResetTable, then reinserts them with Id 0 so AutoIncrement assigns fresh
        // keys.
        Add(prefix, 1, (ctx) =>
        {
            List<FavouriteTile> data = new();
            //recreate tables with UNIQUE data 
            if (ctx.TableExists(typeof(FavouriteTile)))
            {
                data = ctx.Connection
                    .Table<FavouriteTile>()
                    .ToList();
            }
            ctx.ResetTable(typeof(FavouriteTile));
            foreach (var d in data)
            {
                d.Id = 0;
                ctx.Connection.Insert(d);
            }
        }, DatabaseVersion.MigrationTimeEnum.PreSchemaCreation);
    }

    public void Add(string prefix, int version, Func<DbConnector, Task> action, DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        var entity = new DatabaseVersion(prefix, version, action, time);
        bool added = Versions.Add(entity);
        if (!added)
            throw new DuplicateDatabaseVersionException(version);
    }
    public void Add(string prefix, int version, Action<DbConnector> action, DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        var entity = new DatabaseVersion(prefix, version, action, time);
        bool added = Versions.Add(entity);
        if (!added)
            throw new DuplicateDatabaseVersionException(version);
    }

    public async Task Migrate(DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        await AddMigrationsTask;
        // Ordering is by Version alone, so steps of different prefixes interleave by number.
        var versionsToApply = Versions
            .Where(v => v.MigrationTime == time)
            .OrderBy(v => v.Version)
            .AsEnumerable();

        var migrations = await DbConnector.ConnectionAsync.Table<DatabaseMigration>().ToListAsync();
        // Highest applied version per prefix: rows (App, 3) and (App, 1) give App → 3, so App
        // steps 1 to 3 are skipped and step 4 runs. A prefix with no rows runs all its steps.
        var currentVersions = migrations
            .GroupBy(m => m.Prefix)
            .ToDictionary(g => g.Key, g => g.Max(m => m.Version));

        foreach (var versionToApply in versionsToApply)
        {
            if (currentVersions.ContainsKey(versionToApply.Prefix))
            {
                var currentVersion = currentVersions[versionToApply.Prefix];
                if (versionToApply.Version <= currentVersion)
                    continue;
            }

            var connection = DbConnector.Connection;

            if (versionToApply.UseSecureDatabase)
            {
                connection = DbConnector.SecureConnection;
            }

            try
            {
                Logger.LogInformation($"Applying migration {versionToApply.Version} for {versionToApply.Prefix}...");

                // The step, its record and the commit share this transaction, so a step that
                // throws leaves no record and is tried again on the next Migrate.
                connection.BeginTransaction();
                await versionToApply.InvokeAsync(DbConnector);
                AddDatabaseMigrationRecord(versionToApply);
                connection.Commit();
                

                Logger.LogInformation($"Migration {versionToApply.Version} for {versionToApply.Prefix} applied successfully.");
            }
            catch (Exception ex)
            {
                connection.Rollback();
                // Log the exception
                Logger.LogError(ex, $"Failed to apply migration {versionToApply.Version} for {versionToApply.Prefix}.");

                // The rethrow ends the loop, so later steps of this phase are not attempted; the
                // message carries the version and the inner message.
                throw new Exception($"Failed to apply database migration for version {versionToApply.Version}." + Environment.NewLine + Environment.NewLine + ex.Message, ex);
            }
        }
    }
    /// <summary>
    /// Writes synchronously through Connection, inside the transaction started above when the
    /// migration does not use the secure database.
    /// </summary>
    private void AddDatabaseMigrationRecord(DatabaseVersion version)
    {
        DbConnector.Connection.Insert(new DatabaseMigration
        {
            Prefix = version.Prefix,
            Version = version.Version,
            MigrationDateTime = DateTime.Now
        });
    }

    /// <summary>
    /// Subclasses register their steps here with Add.
    /// </summary>
    public abstract Task AddMigrations();
}
