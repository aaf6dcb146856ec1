using System;

namespace PelroTro.Core.Work.Jobs.Abstraction;

/// <summary>
/// The job schedule result.
/// </summary>
public class ProcessJobResult<T> where T : class
{
	public JobResult Result { get; set; } 

	/// <summary>
	/// Scheduled counts as Ok even though no job has run and Data is null.
	/// </summary>
	public bool Ok => Result.Type != JobResult.JobResultType.Failed;

	/// <summary>
	/// Set only by Processed; it stays null for Scheduled and Failed.
	/// </summary>
	public T? Data { get; set; }

	public ProcessJobResult(JobResult result, T? data = null)
	{			
		Result = result;
		Data = data;
	}

	/// <summary>
	/// Creates a scheduled job result object
	/// </summary>
	/// <returns></returns>
	public static ProcessJobResult<T> Scheduled() => new ProcessJobResult<T>(
		JobResult.Scheduled(),
		null
	);

	/// <summary>
	/// Returns a Failed Result
	/// </summary>
	/// <param name="message">The failure result</param>
	/// <returns></returns>
	public static ProcessJobResult<T> Failed(string message) => new ProcessJobResult<T>(
		JobResult.Failed(message), 
		null
	);

	/// <summary>
	/// Processes the job result
	/// </summary>
	/// <returns></returns>
	public static ProcessJobResult<T> Processed(T? data = null) => new ProcessJobResult<T>(
		JobResult.Processed(),
		data
	);

	/// <summary>
	/// Allows var (result, data) = await ScheduleJob&lt;TJob, TResult&gt;(request).
	/// </summary>
	public void Deconstruct(out JobResult result, out T? data)
	{
		result = Result;
		data = Data;
	}
}
