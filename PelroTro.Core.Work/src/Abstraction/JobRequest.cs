/*
 * Names the target identifier and asks for immediate execution by default.
 */
namespace PelroTro.Core.Work.Jobs.Abstraction;

public class JobRequest(string identifier)
{
	public string Identifier { get; set; } = identifier;
	
	public bool RunImmediately { get; set; } = true;
}
