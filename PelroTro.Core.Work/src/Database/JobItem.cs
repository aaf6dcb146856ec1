/*
 * Database row for one queued job run, keyed by Id, with Type holding the registered job id.
 * Equality and hashing use only Id, so two instances with the same Id but a different Status
 * compare equal.
 */
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Interfaces.Models;
using SQLite;
using System;
using System.Collections.Generic;

namespace PelroTro.Core.Work.Jobs.Database;

[RadCoreEntity("JobItem", true)]
public class JobItem : RadEntityBase, IEquatable<JobItem>
{
	[PrimaryKey]
	public Guid Id { get; set; }

	public string Type { get; set; } = string.Empty;

	public string Identifier { get; set; } = string.Empty;

	public JobStatus Status { get; set; }

	public string Message { get; set; } = string.Empty;

	/// <summary>
	/// The job manager sets this only when an item completes successfully.
	/// </summary>
	public DateTime? FinishedDateTime { get; set; }

	public override bool Equals(object? obj)
	{
		return Equals(obj as JobItem);
	}

	public bool Equals(JobItem? other)
	{
		if (other != null)
		{
			return Id.Equals(other.Id);
		}

		return false;
	}

	public override int GetHashCode()
	{
		return HashCode.Combine(Id);
	}

	/// <summary>
	/// Both null gives true and one null gives false; otherwise Equals(JobItem) compares the Ids.
	/// </summary>
	public static bool operator ==(JobItem? left, JobItem? right)
	{
		return EqualityComparer<JobItem>.Default.Equals(left, right);
	}

	public static bool operator !=(JobItem? left, JobItem? right)
	{
		return !(left == right);
	}
}
