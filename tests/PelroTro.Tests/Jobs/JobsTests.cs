/*
 * Tests the job system end to end on one shared app. A static constructor builds it with
 * persistence and two job types, sets up the databases and registers the jobs. Every test then
 * schedules work through IJobManager.Current and reads the JobItem rows back. SyncJob's items
 * decide the outcome by identifier prefix, OtherJob does the same under another id, and
 * DuplicateJob reuses SyncJob's id to test registration. The tests share one database, so each
 * works on its own identifiers and compares pending counts against a baseline.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Networking;
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Persistence.Migrations;
using PelroTro.Core.Work;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Messages;
using PelroTro.Core.Work.Jobs.Registry;

namespace PelroTro.Tests.Jobs;

public class TestMigrator(DbConnector db, ILogger<DbMigrator> logger) : DbMigrator(db, logger)
{
    /// <summary>
    /// Adds no migrations to the migrator's run.
    /// </summary>
    public override Task AddMigrations() => Task.CompletedTask;
}

/// <summary>A job of the app's kind: returns the identifiers it handled; "fail…" items throw, "none…" give no result.</summary>
[Job("test-sync", "test sync")]
public class SyncJob : JobBase<List<string>>
{
    public override async Task<List<string>?> ExecuteAsync(JobInfo state)
    {
        var done = new List<string>();
        // A fail item throws and is recorded as failed; every other item is added to done on a
        // worker thread.
        await ProcessItems(state, item => item.Identifier.StartsWith("fail")
            ? throw new InvalidOperationException("failed " + item.Identifier)
            : Task.Run(() => done.Add(item.Identifier)));
        // Any none item makes the whole result null, which the manager counts as a failed run.
        return done.Any(d => d.StartsWith("none")) ? null : done;
    }
}

[Job("test-other", "test other")]
public class OtherJob : SyncJob;

/// <summary>
/// Shares SyncJob's id, so registering it alongside SyncJob is refused.
/// </summary>
[Job("test-sync", "test duplicate")]
public class DuplicateJob : SyncJob;

public class JobsTests
{
    static readonly MauiApp App;

    /// <summary>Starts as the program does: persistence and jobs added, databases set up, jobs registered.</summary>
    static JobsTests()
    {
        var builder = MauiApp.CreateBuilder();
        builder.AddPersistence(typeof(MobileDbContext), typeof(TestMigrator));
        builder.AddJobs(new JobsOptions { Jobs = [typeof(SyncJob), typeof(OtherJob)] });
        App = builder.Build();
        // The static constructor cannot await, so set-up is waited on synchronously; it finishes
        // before any test schedules a job.
        App.Services.GetRequiredService<DbConnector>().SetupDatabases().GetAwaiter().GetResult();
        JobRegistry.Setup(App.Services);
    }

    /// <summary>
    /// Returns every row for the identifier, including rows that carry a DeletedDate.
    /// </summary>
    static Task<List<JobItem>> Rows(string identifier) =>
        App.Services.GetRequiredService<DbConnector>().TableAsync<JobItem>().Where(j => j.Identifier == identifier).ToListAsync();

    [Fact]
    public async Task Scheduled_jobs_run_and_record_their_items()
    {
        var queued = 0;
        var processed = new List<string>();
        // Counts queued messages and records the job id of each processed message; both
        // registrations are removed at the end of the test.
        WeakReferenceMessenger.Default.Register<JobsQueuedMessage>(this, (_, _) => queued++);
        WeakReferenceMessenger.Default.Register<JobsProcessedMessage>(this, (_, m) => processed.Add(m.Type));
        var manager = IJobManager.Current;

        var (result, data) = await manager.ScheduleJob<SyncJob, List<string>>(new JobRequest("a"));
        Assert.Equal(JobResult.JobResultType.Processed, result.Type);
        Assert.Equal(["a"], data);
        // An item that throws still gives a Processed run result; the failure is recorded on its
        // row.
        Assert.Equal(JobResult.JobResultType.Processed, (await manager.ScheduleJob<SyncJob>(new JobRequest("fail-b"))).Type);
        // RunImmediately false only stores the row, as NotStarted.
        Assert.Equal(JobResult.JobResultType.Scheduled, (await manager.ScheduleJob<SyncJob>(new JobRequest("c") { RunImmediately = false })).Type);
        Assert.Equal(JobStatus.NotStarted, Assert.Single(await Rows("c")).Status);

        Assert.True((await manager.RequestToProcessJobs<SyncJob>()).Success);

        Assert.Equal(JobStatus.Completed, Assert.Single(await Rows("a")).Status);
        var failed = Assert.Single(await Rows("fail-b"));
        Assert.Equal((JobStatus.Failed, "failed fail-b"), (failed.Status, failed.Message));
        Assert.Equal(JobStatus.Completed, Assert.Single(await Rows("c")).Status);
        // There is one queued message per schedule call and one processed message per run: two
        // immediate runs plus the requested one.
        Assert.Equal(3, queued);
        Assert.Equal(["test-sync", "test-sync", "test-sync"], processed);
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    [Fact]
    public async Task Offline_jobs_wait_and_a_request_processes_only_its_job()
    {
        var manager = IJobManager.Current;
        var pending = await manager.GetPendingCountAsync();
        // With no network, even an immediate request is only stored. Processing OtherJob then runs
        // nothing, and both rows add to the pending count.
        MauiHost.DevicePlatform.Connectivity.NetworkAccess = NetworkAccess.None;
        try
        {
            Assert.Equal(JobResult.JobResultType.Scheduled, (await manager.ScheduleJob<SyncJob>(new JobRequest("e"))).Type);
            Assert.Equal(JobResult.JobResultType.Scheduled, (await manager.ScheduleJob<OtherJob>(new JobRequest("f"))).Type);
            Assert.True((await manager.RequestToProcessJobs<OtherJob>()).Success);
            Assert.Equal(pending + 2, await manager.GetPendingCountAsync());
        }
        finally
        {
            // Restores the network in finally so later tests run online.
            MauiHost.DevicePlatform.Connectivity.NetworkAccess = NetworkAccess.Internet;
        }

        // Back online, a request for OtherJob runs only its own row: f completes, while e stays
        // pending until test-sync is requested by id.
        Assert.True((await manager.RequestToProcessJobs<OtherJob>()).Success);
        Assert.Equal(JobStatus.Completed, Assert.Single(await Rows("f")).Status);
        Assert.Equal(JobStatus.NotStarted, Assert.Single(await Rows("e")).Status);
        Assert.True((await manager.RequestToProcessJobs("test-sync")).Success);
        Assert.Equal(pending, await manager.GetPendingCountAsync());
    }

    [Fact]
    public async Task A_repeated_request_runs_the_pending_row_of_its_own_job()
    {
        var manager = IJobManager.Current;
        await manager.ScheduleJob<SyncJob>(new JobRequest("d"));
        await manager.ScheduleJob<SyncJob>(new JobRequest("d") { RunImmediately = false });
        await manager.ScheduleJob<OtherJob>(new JobRequest("d") { RunImmediately = false });
        await manager.ScheduleJob<SyncJob>(new JobRequest("d"));

        // The four calls leave three rows, so one SyncJob call added no row of its own. Of the two
        // completed SyncJob rows, one carries a DeletedDate, and the OtherJob row stays pending.
        var rows = (await Rows("d")).Select(r => $"{r.Type} {r.Status} deleted:{r.DeletedDate != null}").Order();
        Assert.Equal(["test-other NotStarted deleted:False", "test-sync Completed deleted:False", "test-sync Completed deleted:True"], rows);
        // Runs the OtherJob row so it is not left pending in the shared database.
        await manager.RequestToProcessJobs<OtherJob>();
    }

    [Fact]
    public async Task A_job_without_a_result_fails_in_both_forms()
    {
        // With a none item both forms fail: the plain result's type is Failed and the typed form's
        // Ok is false.
        Assert.Equal(JobResult.JobResultType.Failed, (await IJobManager.Current.ScheduleJob<SyncJob>(new JobRequest("none-1"))).Type);
        Assert.False((await IJobManager.Current.ScheduleJob<SyncJob, List<string>>(new JobRequest("none-2"))).Ok);
    }

    [Fact]
    public async Task Jobs_must_be_registered_once_by_id()
    {
        // Replacing JobsOptions.Current makes Setup try to register DuplicateJob, whose id is
        // already taken, so Setup throws. DuplicateJob stays unregistered and can be neither
        // scheduled nor processed.
        JobsOptions.Current = new JobsOptions { Jobs = [typeof(DuplicateJob)] };
        Assert.Contains("already registered", Assert.Throws<ArgumentException>(() => JobRegistry.Setup(App.Services)).Message);
        Assert.Equal(JobResult.JobResultType.Failed, (await IJobManager.Current.ScheduleJob<DuplicateJob>(new JobRequest("g"))).Type);
        Assert.False((await IJobManager.Current.RequestToProcessJobs<DuplicateJob>()).Success);
    }
}
