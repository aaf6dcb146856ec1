using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;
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
    public override Task AddMigrations() => Task.CompletedTask;
}

/// <summary>A job of the app's kind: returns the identifiers it handled; "fail…" items throw.</summary>
[Job("test-sync", "test sync")]
public class SyncJob : JobBase<List<string>>
{
    public override async Task<List<string>?> ExecuteAsync(JobInfo state)
    {
        var done = new List<string>();
        await ProcessItems(state, item => item.Identifier.StartsWith("fail")
            ? throw new InvalidOperationException("failed " + item.Identifier)
            : Task.Run(() => done.Add(item.Identifier)));
        return done;
    }
}

public class JobsTests
{
    static readonly MauiApp App;

    /// <summary>Starts as the program does: persistence and jobs added, databases set up, jobs registered.</summary>
    static JobsTests()
    {
        var builder = MauiApp.CreateBuilder();
        builder.AddPersistence(typeof(MobileDbContext), typeof(TestMigrator));
        builder.AddJobs(new JobsOptions { Jobs = [typeof(SyncJob)] });
        App = builder.Build();
        App.Services.GetRequiredService<DbConnector>().SetupDatabases().GetAwaiter().GetResult();
        JobRegistry.Setup(App.Services);
    }

    static Task<List<JobItem>> Rows(string identifier) =>
        App.Services.GetRequiredService<DbConnector>().TableAsync<JobItem>().Where(j => j.Identifier == identifier).ToListAsync();

    [Fact]
    public async Task ScheduledJobsRunAndRecordTheirItems()
    {
        var queued = 0;
        var processed = new List<string>();
        WeakReferenceMessenger.Default.Register<JobsQueuedMessage>(this, (_, _) => queued++);
        WeakReferenceMessenger.Default.Register<JobsProcessedMessage>(this, (_, m) => processed.Add(m.Type));
        var manager = IJobManager.Current;

        var (result, data) = await manager.ScheduleJob<SyncJob, List<string>>(new JobRequest("a"));
        Assert.Equal(JobResult.JobResultType.Processed, result.Type);
        Assert.Equal(["a"], data);
        Assert.Equal(JobResult.JobResultType.Processed, (await manager.ScheduleJob<SyncJob>(new JobRequest("fail-b"))).Type);
        Assert.Equal(JobResult.JobResultType.Scheduled, (await manager.ScheduleJob<SyncJob>(new JobRequest("c") { RunImmediately = false })).Type);
        Assert.Equal(JobStatus.NotStarted, Assert.Single(await Rows("c")).Status);

        Assert.True((await manager.RequestToProcessJobs<SyncJob>()).Success);

        Assert.Equal(JobStatus.Completed, Assert.Single(await Rows("a")).Status);
        var failed = Assert.Single(await Rows("fail-b"));
        Assert.Equal((JobStatus.Failed, "failed fail-b"), (failed.Status, failed.Message));
        Assert.Equal(JobStatus.Completed, Assert.Single(await Rows("c")).Status);
        Assert.Equal(3, queued);
        Assert.Equal(["test-sync", "test-sync", "test-sync"], processed);
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }
}
