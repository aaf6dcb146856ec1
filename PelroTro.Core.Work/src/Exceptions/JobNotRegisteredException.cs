/*
 * Exception whose message names the job id that has no registration.
 */
using System;

namespace PelroTro.Core.Work.Jobs.Exceptions;

public class JobNotRegisteredException : Exception
{
	public JobNotRegisteredException(string jobId)
		: base($"Job with ID '{jobId}' is not registered.")
	{
	}
}
