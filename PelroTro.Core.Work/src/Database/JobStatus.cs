namespace PelroTro.Core.Work.Jobs.Database;

/// <summary>
/// NotStarted is the zero value: a new JobItem is pending until it is processed.
/// </summary>
public enum JobStatus
{
	NotStarted = 0,
	Completed,
	Failed
}
