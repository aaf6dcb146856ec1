namespace PelroTro.Core.Work.Jobs.Abstraction;

/// <summary>
/// The job schedule result.
/// </summary>
public class JobResult
{
    /// <summary>
    /// Failed is fixed at 3, while Scheduled and Processed are 0 and 1. ProcessJobResult.Ok tests
    /// only for Failed.
    /// </summary>
    public enum JobResultType
    {
        /// <summary>
        /// This is the default value, so a JobResult created without a factory reads as Scheduled.
        /// </summary>
        Scheduled,
        Processed,
        Failed = 3
    }

    /// <summary>
    /// Describes the scheduling process
    /// </summary>
    public JobResultType Type { get; set; }

	/// <summary>
	/// Describes the result of the job.
	/// </summary>
	public string Message { get; set; } = string.Empty;

	/// <summary>
	/// Creates a scheduled job result object
	/// </summary>
	/// <returns></returns>
	public static JobResult Scheduled() => new JobResult
	{
		Type = JobResultType.Scheduled,
		Message = $"The job has been scheduled."
	};

	/// <summary>
	/// Processes the job result, used when the job is running Immediately
	/// </summary>
	/// <returns></returns>
	public static JobResult Processed() => new JobResult
    {
        Type = JobResultType.Processed,
        Message = "The job has been processed."
    };

    /// <summary>
    /// Returns a Failed Result
    /// </summary>
    /// <param name="message">The failure result</param>
    /// <returns></returns>
    public static JobResult Failed(string message) => new JobResult
    {
        Type = JobResultType.Failed,
        Message = message
    };
}
