/*
 * Attribute that holds an id and a display name, set once in the constructor.
 */
using System;

namespace PelroTro.Core.Work.Jobs.Abstraction;

public class JobAttribute : Attribute
{
	public string Id { get; } = string.Empty;
	public string Name { get; } = string.Empty;

	public JobAttribute(string id, string name)
	{
		Id = id;
		Name = name;
	}
}
