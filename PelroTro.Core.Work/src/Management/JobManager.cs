/*
 * Schedules registered jobs by writing JobItem rows and runs them through reflection. ScheduleJob
 * finds the registration for TJob and reuses or inserts a NotStarted row. It then either runs that
 * row at once or, when the run is deferred or not runnable, starts the registry's services if any
 * rows are pending. RequestToProcessJobs loads NotStarted rows, groups them by type and runs each
 * runnable group. Jobs call back into ProcessJobItems, which marks each item Completed or Failed.
 * Processing delegates and JobBase reach the manager through the static Current, so it must be
 * assigned first.
 */
using CommunityToolkit.Mvvm.Messaging;
using PelroTro.Core.Persistence.Databases;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Database;
using PelroTro.Core.Work.Jobs.Messages;
using PelroTro.Core.Work.Jobs.Registry;
using PelroTro.Interfaces.Models;
using Microsoft.Extensions.Logging;
using System.Reflection;

namespace PelroTro.Core.Work.Jobs.Management;

internal sealed class JobManager : IJobManager
{
	private readonly ILogger<JobManager> Logger;
	private readonly DbConnector DbConnector;

	/// <summary>
	/// The processing delegates and the JobBase helpers call into this instance and throw
	/// InvalidOperationException while it is null.
	/// </summary>
	internal static JobManager Current { get; set; } 

	public JobManager(ILogger<JobManager> logger, DbConnector dbConnector)
	{
		Logger = logger;
		DbConnector = dbConnector;
	}

	/// <summary>
	/// Schedules a job to run in the background.
	/// </summary>
	/// <typeparam name="TJob">The job to run. Must implement IJob</typeparam>
	/// <typeparam name="TResult"></typeparam>
	/// <param name="request">Some job parameters</param>
	/// <returns></returns>
	public async Task<ProcessJobResult<TResult>> ScheduleJob<TJob, TResult>(JobRequest request) where TJob : IJob
		where TResult : class
	{
		try
		{
			// Any exception from the lookup, the insert or the type check below lands in the
			// catch, so callers get Failed with the message instead of an exception.
			var (isProcessed, result) = await ScheduleJobInternal<TJob>(request);

			// Not processed means the row was queued for later, so there is no data to return.
			if (!isProcessed) return ProcessJobResult<TResult>.Scheduled();

			// A null result also fails this test and leads to the throw below, which reports
			// Failed; this covers a job that threw and one whose ExecuteAsync returned null.
			if (result is TResult rs)
			{
				return ProcessJobResult<TResult>.Processed(rs);
			}

			throw new InvalidOperationException($"The job type {typeof(TJob).Name} did not return the expected result type {typeof(TResult).Name}.");
		}
		catch (Exception e)
		{
			return ProcessJobResult<TResult>.Failed(e.Message);
		}
	}

	/// <summary>
	/// Schedules a job to run in the background.
	/// </summary>
	/// <typeparam name="TJob">The job to run. Must implement IJob</typeparam>
	/// <param name="request">Some job parameters</param>
	/// <returns></returns>
	public async Task<JobResult> ScheduleJob<TJob>(JobRequest request) where TJob : IJob
	{
		try
		{
			// Errors thrown inside the job are logged by InvokeJobAsync<TJob>, which gives null; as
			// in the overload with a result, a null result reports Failed.
			var (isProcessed, result) = await ScheduleJobInternal<TJob>(request);

			if (!isProcessed) return JobResult.Scheduled();

			return result == null ? JobResult.Failed($"The job type {typeof(TJob).Name} did not return a result.") : JobResult.Processed();
		}
		catch (Exception e)
		{
			return JobResult.Failed(e.Message);
		}
	}

	private async Task<(bool, object?)> ScheduleJobInternal<TJob>(JobRequest request) where TJob : IJob
	{
		// Registrations are matched here by the job's CLR type, while processing by id matches the
		// registration's Id.
		var jobInfo = JobRegistry.GetRegisteredJobs().FirstOrDefault(j => j.Type == typeof(TJob));

		if (jobInfo == null || jobInfo.Instance == null) 
		{
			throw new ArgumentException($"The job type {typeof(TJob).Name} is not registered.");
		}

		// The row is written before any run, so an immediate run receives the stored item.
		var jobItem = await CreateJobRequest(jobInfo, request.Identifier);

		// A job that is requested immediately but is not runnable falls through to the queued
		// path, so the caller gets Scheduled.
		if (request.RunImmediately)
		{
			if (await jobInfo.Instance.IsRunnable())
			{
				var result = await ProcessJobAsync<TJob>(jobItem);

				return new (true, result);
			}
		}

		// Services start only when the database holds at least one NotStarted row.
		await CheckAndStartBackgroundService();

		return new(false, null);
	}

	private async Task<JobItem> CreateJobRequest(JobRegistrationInfo jobRegistrationInfo, string identifier)
	{
		// Soft-deleted rows are excluded, so earlier deleted runs never block scheduling and are
		// never touched again.
		var existingItems = await DbConnector.TableAsync<JobItem>().Where(ji => ji.Identifier == identifier && ji.Type == jobRegistrationInfo.Id && ji.DeletedDate == null).ToListAsync();

		// If a NotStarted row exists for this job and identifier, that row is returned and the
		// insert, cleanup and queued message are all skipped.
		if (existingItems.Any(ji => ji.Status == JobStatus.NotStarted))
		{
			var existingItem = existingItems.First(ji => ji.Status == JobStatus.NotStarted);
			return existingItem;
		}

		JobItem job = new JobItem
		{
			Id = Guid.NewGuid(),
			Type = jobRegistrationInfo.Id,
			Identifier = identifier
		};

		await DbConnector.ConnectionAsync.InsertAsync(job);

		// Only finished rows for the same identifier and type are soft-deleted, and rows in any
		// other status are left as they are. Example: if one Completed row and one Failed row
		// exist, both get a DeletedDate after this insert and only the new row stays live.
		var statusesToDelete = new List<JobStatus>(2)
		{
			JobStatus.Completed,
			JobStatus.Failed
		};

		var itemsToRemove = existingItems.Where(ji => statusesToDelete.Contains(ji.Status)).ToList();

		foreach (var itemToRemove in itemsToRemove)
		{
			itemToRemove.DeletedDate = DateTime.Now;
			await DbConnector.ConnectionAsync.UpdateAsync(itemToRemove);
		}

		// Listeners learn that a new row was queued, while a reused row sends no message.
		WeakReferenceMessenger.Default.Send(new JobsQueuedMessage());

		return job;
	}

	public async Task<int> GetPendingCountAsync()
	{
		// Counts NotStarted rows of every type and does not filter on DeletedDate.
		return await DbConnector.TableAsync<JobItem>().Where(ji => ji.Status == JobStatus.NotStarted).CountAsync();
	}

	public async Task CheckAndStartBackgroundService()
	{
		int pendingCount = await GetPendingCountAsync();

		if (pendingCount > 0)
		{
			JobRegistry.StartServices();
		}
	}

	/// <summary>
	/// Processes the pending jobs of TJob's registration only.
	/// </summary>
	public async Task<RadResult> RequestToProcessJobs<TJob>() where TJob : IJob
	{
		// An unregistered type returns a failed result instead of throwing.
		var jobInfo = JobRegistry.GetRegisteredJobs().FirstOrDefault(j => j.Type == typeof(TJob));
		if (jobInfo == null) return new RadResult(false, $"The job type {typeof(TJob).Name} is not registered.");

		return await ProcessJobsAsync(jobInfo.Id);
	}

	public async Task<RadResult> RequestToProcessJobs(string id)
	{
		return await ProcessJobsAsync(id);
	}

	/// <summary>
	/// The empty default id makes InvokeJobsAsync load pending rows of every type.
	/// </summary>
	private async Task<RadResult> ProcessJobsAsync(string id = "")
	{
		try
		{
			// Exceptions from the delegate become a failed RadResult that carries the exception
			// message.
			return await SendTaskToBackground(async (ct) =>
			{
				if (Current == null) throw new InvalidOperationException("Job Manager has not been initialized.");

				return await Current.InvokeJobsAsync(id, ct);
			});
		}
		catch (Exception e)
		{
			return new RadResult(false, e.Message);
		}
	}

	private async Task<object> ProcessJobAsync<TJob>(JobItem jobItem) where TJob : IJob
	{
		// Runs only the given row, and errors inside the job come back as null instead of an
		// exception.
		return await SendTaskToBackground(async (ct) =>
		{
			if (Current == null) throw new InvalidOperationException("Job Manager has not been initialized.");

			return await Current.InvokeJobAsync<TJob>(new[] { jobItem }, ct);

		});
	}

	internal async Task<RadResult> InvokeJobsAsync(string id, CancellationToken cancellationToken)
	{
		// Only NotStarted rows are picked up, so items that a cancellation left unchanged are
		// taken again on the next request.
		var jobItemsQuery = DbConnector.TableAsync<JobItem>().Where(j => j.Status == JobStatus.NotStarted);
		if (!string.IsNullOrWhiteSpace(id))
			jobItemsQuery = jobItemsQuery.Where(j => j.Type == id);

		var jobItems = await jobItemsQuery.ToListAsync();

		return await InvokeJobsAsync(jobItems, cancellationToken);
	}

	internal async Task<object?> InvokeJobAsync<TJob>(IEnumerable<JobItem> jobItems, CancellationToken cancellationToken)
	{
		// A token that is already cancelled throws before the lookup, and ScheduleJob turns that
		// into a Failed result.
		cancellationToken.ThrowIfCancellationRequested();

		var jobInfo = JobRegistry.GetRegisteredJobs().FirstOrDefault(j => j.Type == typeof(TJob))
			?? throw new ArgumentException($"The job type {typeof(TJob).Name} is not registered.");

		// The logged count covers every item passed in, before the filter below keeps only this
		// type's rows.
		Logger.LogInformation("Processing {JobCount} jobs for type {JobId} - {JobName}",
			jobItems.Count(), jobInfo.Id, jobInfo.Name);

		// The filter stays lazy and is evaluated only when the job enumerates Items.
		var state = new JobInfo(
			jobItems
				.Where(ji => ji.Type == jobInfo.Id)
				.AsEnumerable(),
			cancellationToken);

		object? result = null;

		try
		{
			result = await InvokeJobAsync(jobInfo, state);
		}
		catch (Exception e)
		{
			Logger.LogError(e, "Error processing job type {JobType}: {Message}", jobInfo.Id, e.Message);
		}

		// The message is sent whether the job succeeded or threw.
		WeakReferenceMessenger.Default.Send(new JobsProcessedMessage(jobInfo.Id));

		return result;
	}

	internal async Task<RadResult> InvokeJobsAsync(IEnumerable<JobItem> jobItems, CancellationToken cancellationToken)
	{
		// TaskCanceledException derives from OperationCanceledException, so its handler below must
		// stay first; both handlers return Task cancelled.
		try
		{
			Logger.LogInformation("Processing {JobCount} jobs", jobItems.Count());

			// Each group is one registered job type, which runs once with all of its pending rows.
			var jobItemsGroupedByType = jobItems.GroupBy(j => j.Type);

			foreach (var jobItemsByType in jobItemsGroupedByType)
			{
				// Cancellation is checked only between groups, so once a group starts, the job
				// itself must honour the token.
				cancellationToken.ThrowIfCancellationRequested();

				var jobInfo = JobRegistry.GetRegisteredJobs().FirstOrDefault(j => j.Id == jobItemsByType.Key);

				if (jobInfo == null || jobInfo.Instance == null)
				{
					Logger.LogError("Job type {JobType} is not registered. Skipping...", jobItemsByType.Key);
					// Skipped rows keep their status and stay pending for a later request.
					continue;
				}

				if (!await jobInfo.Instance.IsRunnable())
				{
					Logger.LogInformation("Job type {JobType} is not runnable. Skipping...", jobInfo.Id);
					continue;
				}

				Logger.LogInformation("Processing {JobCount} for job type {JobType}", jobItemsByType.Count(), jobItemsByType.Key);

				var state = new JobInfo(jobItemsByType.AsEnumerable(), cancellationToken);

				try
				{
					// A job that throws is logged and the loop moves on to the next type.
					await InvokeJobAsync(jobInfo, state);
				}
				catch (Exception e)
				{
					Logger.LogError(e, "Error processing job type {JobType}: {Message}", jobInfo.Id, e.Message);
				}

				WeakReferenceMessenger.Default.Send(new JobsProcessedMessage(jobInfo.Id));
			}

			Logger.LogInformation("Finished processing jobs");

			// Success here means the loop finished, even if some groups were skipped or failed.
			return new RadResult(true, "Jobs processed.");
		}
		catch (TaskCanceledException tce)
		{
			Logger.LogInformation("Job processing was cancelled: {Message}", tce.Message);
			return new RadResult(false, "Task cancelled");
		}
		catch (OperationCanceledException oce)
		{
			Logger.LogInformation("Job processing was cancelled: {Message}", oce.Message);
			return new RadResult(false, "Task cancelled");
		}
		catch (Exception e)
		{
			Logger.LogError(e, "Error processing jobs: {Message}", e.Message);
			return new RadResult(false, "Fatal exception. Please review the logs.");
		}
	}

	internal async Task<object?> InvokeJobAsync(JobRegistrationInfo jobRegistrationInfo, JobInfo state)
	{
		if (jobRegistrationInfo.Instance == null)
		{
			throw new InvalidOperationException($"Job type {jobRegistrationInfo.Type} is not registered.");
		}

		var instance = jobRegistrationInfo.Instance;

		var type = instance.GetType();

		// The result type is read from the job's IJob<TResult> interface, and a job without that
		// interface is rejected.
		var interfaceType = type.GetInterfaces()
			.FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IJob<>));
		Type? resultType = interfaceType?.GetGenericArguments().FirstOrDefault();

		if (resultType == null)
		{
			throw new Exception($"Job type {type} does not implement IJob<TResult>.");
		}

		// The lookup needs a public ExecuteAsync that takes exactly one JobInfo parameter.
		var executeMethod = type.GetMethod("ExecuteAsync", new[] { typeof(JobInfo) });

		if (executeMethod == null)
		{
			throw new InvalidOperationException($"No ExecuteAsync method found for job type {jobRegistrationInfo.Type}.");
		}

		var task = executeMethod.Invoke(instance, new object[] { state }) as Task
			?? throw new InvalidOperationException($"ExecuteAsync method did not return a Task<{resultType}>.");

		// Awaiting rethrows any exception the job raised, so the callers' catch blocks handle job
		// failures.
		await task; // Ensure the task is awaited

		if (!task.IsCompleted || task.IsFaulted)
		{
			return null;
		}

		// Result is read through reflection because the task's generic argument is known only at
		// run time.
		var resultProperty = task.GetType().GetProperty("Result");

		if (resultProperty == null)
		{
			// Return result when the job's result type is a non-generic type
			// This means the job does not have a result
			return null;
		}

		// A null result throws here; InvokeJobAsync<TJob> logs it and returns null, so ScheduleJob
		// reports Failed.
		var result = resultProperty.GetValue(task) 
			?? throw new NullReferenceException($"Task<{resultType}> returned null.");

		return result; // Returning the result of the job
	}

	/// <summary>
	/// Processes each JobItem in the state, invoking the provided function and updating the job item status.
	/// </summary>
	/// <param name="state">JobInfo object containing job items</param>
	/// <param name="func">the running function</param>
	/// <returns></returns>
	internal async Task ProcessJobItems(JobInfo state, Func<JobItem, Task> func, bool useTransaction)
	{
		// Each item is handled on its own, so one failure is recorded and the loop continues with
		// the next item.
		foreach (var item in state.Items)
		{
			if (useTransaction) 	
			{
				// The transaction covers the callback and the Completed update, so they are
				// committed together.
				DbConnector.Connection.BeginTransaction();
			}

			try
			{
				state.CancellationToken.ThrowIfCancellationRequested();

				await func(item);

				item.FinishedDateTime = DateTime.Now;
				
				UpdateJobItem(item, JobStatus.Completed);
				
				if (useTransaction)
				{
					DbConnector.Connection.Commit();
				}
			}
			catch (TaskCanceledException)
			{
				// Cancellation rolls back and leaves the item's status as it was, so a pending
				// item can be picked up again.
				if (useTransaction)
				{
					DbConnector.Connection.Rollback();
				}
				continue;
			}
			catch (OperationCanceledException)
			{
				if (useTransaction)
				{
					DbConnector.Connection.Rollback();
				}
				continue;
			}
			catch (Exception ex)
			{
				// The rollback happens first, so the Failed status and message are written outside
				// the transaction.
				if (useTransaction) DbConnector.Connection.Rollback();
				
				UpdateJobItem(item, JobStatus.Failed, ex.Message);
			}
		}
	}

	/// <summary>
	/// Writes through the synchronous connection, and the empty default message clears any earlier
	/// one.
	/// </summary>
	private void UpdateJobItem(JobItem item, JobStatus status, string message = "")
	{
		item.Status = status;
		item.Message = message;
		DbConnector.Connection.Update(item);
	}

	/// <summary>
	/// Invokes the delegate directly on the caller with a token that cancels 30 seconds later, and
	/// each job receives that same token through JobInfo.
	/// </summary>
	private Task<TResult> SendTaskToBackground<TResult>(
		Func<CancellationToken, Task<TResult>> task) => task(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
}
