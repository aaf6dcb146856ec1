/*
 * State passed to a job's ExecuteAsync: the job items to work on and the token that cancels the
 * run.
 */
using PelroTro.Core.Work.Jobs.Database;
using System.Collections.Generic;

namespace PelroTro.Core.Work.Jobs.Abstraction;

public class JobInfo
{
	public IEnumerable<JobItem> Items { get; set; } = [];
	public CancellationToken CancellationToken { get; set; } = CancellationToken.None;

	public JobInfo(IEnumerable<JobItem> items, CancellationToken cancellationToken)
	{
		Items = items;
		CancellationToken = cancellationToken;
	}
}
