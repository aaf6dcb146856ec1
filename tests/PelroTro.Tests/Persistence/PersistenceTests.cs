/*
 * Builds the persistence services through a MAUI app builder and checks them against the SQLite
 * files. Tables are split between a plain and an encrypted database by the RadEntity sensitive
 * flag, and migrations run once per prefix and version and roll back on failure. Table resets,
 * stored list view state and FilterArguments WHERE clauses are also covered. Each test takes a new
 * provider from Services, but rows and recorded migrations persist from one provider to the next,
 * which the second SetupDatabases call in the first test relies on.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Persistence.Entities;
using PelroTro.Core.Persistence.Filtering;
using PelroTro.Core.Persistence.Migrations;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Interfaces.Models;
using SQLite;
using static PelroTro.Core.Persistence.Migrations.DatabaseVersion;

namespace PelroTro.Tests.Persistence;

[RadEntity("TestPlainRow")]
public class TestPlainRow : RadEntityBase
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
    public string Name { get; set; } = "";
    public int Size { get; set; }
}

/// <summary>
/// IsSensitive routes this entity's table to the secure database instead of the plain one.
/// </summary>
[RadEntity("TestSecretRow", IsSensitive = true)]
public class TestSecretRow : RadEntityBase
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
}

/// <summary>The app's migrations, as an app's DbMigrator subclass registers them.</summary>
public class TestMigrator(DbConnector connector, ILogger<DbMigrator> logger) : DbMigrator(connector, logger)
{
    /// <summary>
    /// Static, so the counts carry across migrator instances and providers within the run.
    /// </summary>
    public static int PreRuns, PostRuns;

    public override Task AddMigrations()
    {
        // Version 1 runs before schema creation and only counts; version 2 is added without a
        // timing and inserts into TestPlainRow, so that table must exist by then.
        Add("Tests.Persistence", 1, _ => PreRuns++, MigrationTimeEnum.PreSchemaCreation);
        Add("Tests.Persistence", 2, c => { PostRuns++; c.Connection.Insert(new TestPlainRow { Name = "seeded" }); });
        return Task.CompletedTask;
    }
}

public class PersistenceTests
{
    static IServiceProvider Services()
    {
        var builder = MauiApp.CreateBuilder();
        builder.AddPersistence(typeof(MobileDbContext), typeof(TestMigrator));
        return builder.Build().Services;
    }

    /// <summary>
    /// Queries SQLite's own catalogue, so the check sees only tables in that one connection's file.
    /// </summary>
    static bool HasTable(SQLiteConnection connection, string name) =>
        connection.ExecuteScalar<string>("SELECT name FROM sqlite_master WHERE type='table' AND name=?", name) != null;

    [Fact]
    public async Task SetupDatabases_creates_tables_in_both_databases_and_runs_each_migration_once()
    {
        var connector = Services().GetRequiredService<DbConnector>();
        await connector.SetupDatabases();

        Assert.True(HasTable(connector.Connection, "TestPlainRow"));
        Assert.True(HasTable(connector.Connection, "RadListViewState"));
        // The sensitive type's table exists only in the secure database, and GetConnection for it
        // returns that same connection object.
        Assert.False(HasTable(connector.Connection, "TestSecretRow"));
        Assert.True(HasTable(connector.SecureConnection, "TestSecretRow"));
        Assert.True(HasTable(connector.SecureConnection, "DeviceUser"));
        Assert.Same(connector.SecureConnection, connector.GetConnection<TestSecretRow>());
        Assert.Equal((1, 1), (TestMigrator.PreRuns, TestMigrator.PostRuns));
        Assert.Equal(2, connector.Table<DatabaseMigration>().Count(m => m.Prefix == "Tests.Persistence"));

        // A fresh provider over the same files finds both versions recorded and runs neither
        // again, so the counters stay at 1.
        var again = Services().GetRequiredService<DbConnector>();
        await again.SetupDatabases();
        Assert.Equal((1, 1), (TestMigrator.PreRuns, TestMigrator.PostRuns));
    }

    [Fact]
    public async Task The_secure_database_is_encrypted_with_the_stored_key_and_refuses_a_reader_without_it()
    {
        var first = new SecureDbContext();
        await first.Connect("secure-new.db3");
        first.Connection.Insert(new DeviceUser { UserName = "ann", AccessToken = "tok-secure" });

        // The next start: a new secure store over the same app data folder.
        MauiHost.DevicePlatform.Install(TestHost.AppData);
        // After the device platform is reinstalled over the same folder, a second context must
        // open the file with the key kept from the first one to read the row back.
        var second = new SecureDbContext();
        await second.Connect("secure-new.db3");
        Assert.Contains(second.Connection.Table<DeviceUser>(), u => u.UserName == "ann" && u.AccessToken == "tok-secure");

        var path = Path.Combine(TestHost.AppData, "secure-new.db3");
        // An unencrypted SQLite file begins with the 15 bytes "SQLite format 3", so a different
        // header shows the content is encrypted.
        Assert.NotEqual("SQLite format 3"u8.ToArray(), File.ReadAllBytes(path)[..15]);
        using var withoutKey = new SQLiteConnection(path);
        // Opening the path without a key succeeds, but the first query fails because the content
        // is not readable as SQLite.
        Assert.Throws<SQLiteException>(() => withoutKey.Table<DeviceUser>().Count());
    }

    [Fact]
    public async Task ResetTables_empties_tables_deleted_on_reset_and_keeps_the_others()
    {
        var services = Services();
        var connector = services.GetRequiredService<DbConnector>();
        await connector.SetupDatabases();
        await services.GetRequiredService<MobileDbContext>().SetListViewState("reset-kept", RadListViewingMode.TableLayout);
        connector.Connection.Insert(new TestPlainRow { Name = "gone" });

        // ResetTables clears only tables marked to be deleted on reset: TestPlainRow is emptied
        // while the saved view state row stays.
        connector.ResetTables();

        Assert.Equal(0, connector.Table<TestPlainRow>().Count());
        Assert.Equal(1, connector.Table<RadListViewState>().Count(s => s.ControlIdentifier == "reset-kept"));
        // ResetTable empties one table by type and returns true; for a type with no registered
        // table it returns false, while an unknown table name passed to GetConnection throws.
        Assert.True(connector.ResetTable(typeof(RadListViewState)));
        Assert.Equal(0, connector.Table<RadListViewState>().Count());
        Assert.False(connector.ResetTable(typeof(string)));
        Assert.Throws<NotRegisteredException>(() => connector.GetConnection("NoSuchTable"));
    }

    [Fact]
    public async Task List_view_state_is_stored_updated_and_read_back()
    {
        var services = Services();
        await services.GetRequiredService<DbConnector>().SetupDatabases();
        var context = services.GetRequiredService<MobileDbContext>();

        // An identifier with no stored state yields CardLayout.
        Assert.Equal(RadListViewingMode.CardLayout, await context.GetPreferredGridLayout("never-seen"));

        await context.SetListViewState("orders", RadListViewingMode.TableLayout);
        // The second call updates the existing row instead of adding one, so a single row holds
        // the last mode.
        await context.SetListViewState("orders", RadListViewingMode.Empty);

        Assert.Equal(RadListViewingMode.Empty, await context.GetPreferredGridLayout("orders"));
        Assert.Equal(1, await context.DatabaseAsync.Table<RadListViewState>().CountAsync(s => s.ControlIdentifier == "orders"));
    }

    [Fact]
    public async Task FilterArguments_builds_a_where_clause_that_selects_the_rows()
    {
        var connector = Services().GetRequiredService<DbConnector>();
        await connector.SetupDatabases();
        connector.Connection.InsertAll(new[]
        {
            new TestPlainRow { Name = "filter-a", Size = 1 },
            new TestPlainRow { Name = "filter-b", Size = 5 },
            new TestPlainRow { Name = "filter-c", Size = 9 },
        });

        var filter = new FilterArguments(typeof(TestPlainRow));
        filter.Add("Name", new List<string> { "filter-a", "filter-b", "filter-c" });
        filter.Add("Size", 3, ">=");
        // This entry reuses "Size", the key the >= entry got by default, and the expected clause
        // and parameters hold no trace of it or its 99.
        filter.Add("Size", 99, paramAlias: "Size");
        // Or joins this condition to the one before it; the other entries default to And.
        filter.Add("Size", 9, "<", FilterArguments.LogicalOperatorIndex.Or, "SizeBelow");

        Assert.Equal(" WHERE TestPlainRow.Name IN (?,?,?) And TestPlainRow.Size >= ? Or TestPlainRow.Size < ?", filter.AsWhereText());
        Assert.Equal(new object[] { "filter-a", "filter-b", "filter-c", 3, 9 }, filter.BuildParameters());

        filter.Clear();
        filter.Add("Name", new List<string> { "filter-a", "filter-b", "filter-c" });
        filter.Add("Size", 3, ">=");
        // The filter's string form is its WHERE clause; of sizes 1, 5 and 9 only 5 and 9 pass >=
        // 3, giving filter-b and filter-c.
        var rows = connector.Connection.Query<TestPlainRow>("SELECT * FROM TestPlainRow" + filter, filter.BuildParameters());
        Assert.Equal(["filter-b", "filter-c"], rows.Select(r => r.Name).OrderBy(n => n));
    }

    [Fact]
    public void FilterArguments_date_range_covers_whole_days_in_either_order()
    {
        var filter = new FilterArguments("Q");
        // The end comes before the start, yet the range is put in order and widened to whole days,
        // from 1 March 00:00:00 to 2 March 23:59:59.
        filter.AddDateRangeBetween("Taken", new DateTime(2026, 3, 2, 15, 0, 0), new DateTime(2026, 3, 1, 9, 0, 0));

        Assert.Equal(" WHERE Q.Taken >= ? And Q.Taken <= ?", filter.ToString());
        Assert.Equal(new object[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 2, 23, 59, 59) }, filter.BuildParameters());
    }

    [Fact]
    public void A_migration_version_added_twice_under_one_prefix_is_refused()
    {
        var migrator = Services().GetRequiredService<PelroTro.Core.Persistence.Abstraction.IDbMigrator>();
        migrator.Add("Tests.Other", 1, _ => { });

        // The refusal keys on prefix and version, so a different delegate form for the same
        // version still throws.
        Assert.Throws<DuplicateDatabaseVersionException>(() => migrator.Add("Tests.Other", 1, _ => Task.CompletedTask));
    }

    [Fact]
    public async Task A_failing_migration_is_rolled_back_and_reported()
    {
        var services = Services();
        var connector = services.GetRequiredService<DbConnector>();
        await connector.SetupDatabases();
        var migrator = services.GetRequiredService<PelroTro.Core.Persistence.Abstraction.IDbMigrator>();
        migrator.Add("Tests.Failing", 1, c =>
        {
            // The insert happens before the throw, so the row count below shows whether it was
            // rolled back.
            c.Connection.Insert(new TestPlainRow { Name = "rolled-back" });
            throw new InvalidOperationException("broken");
        });

        // ThrowsAsync wants exactly Exception here, carrying the migration's own message in its
        // text.
        var error = await Assert.ThrowsAsync<Exception>(() => migrator.Migrate());

        Assert.Contains("broken", error.Message);
        Assert.Equal(0, connector.Table<TestPlainRow>().Count(r => r.Name == "rolled-back"));
    }
}
