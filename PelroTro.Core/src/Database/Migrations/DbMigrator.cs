/*
 * Collects migration steps in a set and applies the pending ones inside per-step transactions. The
 * constructor registers the core step and then starts the derived class's AddMigrations. Migrate
 * waits for that registration, picks the steps for one timing phase and compares them with the
 * DatabaseMigration records already in the database. It runs each newer step, records it and
 * commits, or rolls back and rethrows. Callers invoke Migrate once per phase, PreSchemaCreation
 * and PostSchemaCreation.
 */
using PelroTro.Core.Database.Interfaces;
using PelroTro.Core.Database.Models;
using PelroTro.Core.Services.Insights;

namespace PelroTro.Core.Database.Migrations;

public abstract class DbMigrator : IDbMigrator
{
    private readonly IDbContext DbContext;

    public abstract Task AddMigrations();

    /// <summary>
    /// Uniqueness comes from DatabaseVersion equality, so a second registration with the same
    /// prefix and version is rejected.
    /// </summary>
    private HashSet<DatabaseVersion> Versions = [];

    private readonly Task AddMigrationsTask;

    public DbMigrator(IDbContext dbContext)
    {
        DbContext = dbContext;
        // Core steps are registered first, so a derived class reusing prefix "PelroTro.Core" with
        // version 1 gets DuplicateDatabaseVersionException.
        AddCoreMigrations();
        // The returned task is stored rather than awaited and is awaited at the start of Migrate,
        // so asynchronous registrations finish before any steps are selected.
        AddMigrationsTask = AddMigrations();
    }

    /// <summary>
    /// Always create base migrations for the core tables, so that the base content is set
    /// before the migrations added by the derived class.
    /// </summary>
    private void AddCoreMigrations()
    {
        var prefix = "PelroTro.Core";
        Add(prefix, 1, (ctx) =>
        {
            List<FavouriteTile> favAppTiles = new();
            // Existing favourite rows are read before the reset wipes the table, so they survive a
            // schema rebuild.
            if (ctx.TableExists(typeof(PelroTro.Core.Database.Models.FavouriteTile)))
            {
                //record favourited tiles, and add after the table has been created
                favAppTiles = ctx.Database.Table<PelroTro.Core.Database.Models.FavouriteTile>().ToList();
            }

            ctx.ResetTable(typeof(PelroTro.Core.Database.Models.FavouriteTile));
            foreach (var game in favAppTiles)
            {
                // Each saved row is reinserted with Id set to 0 instead of its old key.
                game.Id = 0;
                ctx.Database.Insert(game);
            }

        }, DatabaseVersion.MigrationTimeEnum.PreSchemaCreation);
    }

    public void Add(string? prefix, int version, Func<IDbContext, Task> action, DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        // HashSet.Add returns false for an equal prefix and version, and the exception reports
        // only the version number.
        if (!Versions.Add(new DatabaseVersion(prefix, version, action, time)))
        {
            throw new DuplicateDatabaseVersionException(version);
        }
    }

    public void Add(string? prefix, int version, Action<IDbContext> action, DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        if (!Versions.Add(new DatabaseVersion(prefix, version, action, time)))
        {
            throw new DuplicateDatabaseVersionException(version);
        }
    }

    private void AddDatabaseMigrationRecord(DatabaseVersion version)
    {
        DbContext.Database.Insert(new DatabaseMigration
        {
            Prefix = version.Prefix,
            Version = version.Version,
            MigrationDateTime = DateTime.Now
        });
    }
    public async Task Migrate(DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation)
    {
        await AddMigrationsTask;
        // Steps are ordered by Version across all prefixes, not by registration order or by
        // prefix.
        var versionsToApply = Versions.Where(v => v.MigrationTime == time).OrderBy(v => v.Version).AsEnumerable();

        //only run the migrations if they haven't already been applied

        List<DatabaseMigration> migrationRecords = await DbContext.DatabaseAsync.Table<DatabaseMigration>().ToListAsync();

        // Only the highest recorded version per prefix is kept. For example, records A/1 and A/3
        // give A → 3, so a pending step A/2 is treated as already applied.
        Dictionary<string, int> currentVersions = migrationRecords.GroupBy(m => m.Prefix)
                                                                  .ToDictionary(g => g.Key, g => g.Max(m => m.Version));

        foreach (DatabaseVersion versionToApply in versionsToApply)
        {
            //only apply migration if record doesn't exist
            if (currentVersions.ContainsKey(versionToApply.Prefix))
            {
                int currentDbVersion = currentVersions[versionToApply.Prefix];

                // Steps at or below the recorded maximum are skipped, and a prefix with no records
                // runs all of its steps.
                if (versionToApply.Version <= currentDbVersion)
                    continue;
            }

            var eventName = GetType().FullName + ".Migrate"; //track the vs project, because there are multiple
            var parameter = $"Version {versionToApply.Version}";
            try
            {
                if (RadTelemetryClient.Default is not null) await RadTelemetryClient.Default.BeginTrackingCommand(eventName, parameter);

                //make sure migrations all run, or rollback
                DbContext.Database.BeginTransaction();
                // The step's changes and its DatabaseMigration record are committed together, so a
                // failed step leaves no record and is tried again on the next run.
                await versionToApply.InvokeAsync(DbContext);
                AddDatabaseMigrationRecord(versionToApply);
                DbContext.Database.Commit();


                if (RadTelemetryClient.Default is not null) await RadTelemetryClient.Default.FinishTrackingCommand(eventName, parameter);
            }
            catch (Exception ex)
            {
                // Steps committed earlier in this loop stay applied. The wrapped exception stops
                // the remaining steps.
                DbContext.Database.Rollback();

                if (RadTelemetryClient.Default is not null) await RadTelemetryClient.Default.TrackFailedCommand(eventName, ex);
                throw new Exception($"Failed to apply database migration for version {versionToApply.Version}.{Environment.NewLine}{Environment.NewLine}{ex.Message}", ex);
            }
        }
    }

}
