namespace PelroTro.Core.Work.Jobs.Abstraction;

/// <summary>
/// The app's job types, handed to AddJobs and registered by JobRegistry.Setup.
/// </summary>
public class JobsOptions
{
	public static JobsOptions Current { get; set; } = new();

	public IEnumerable<Type> Jobs { get; set; } = [];
}
