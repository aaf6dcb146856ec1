/*
 * A message carrying one settable type string given at construction.
 */
namespace PelroTro.Core.Work.Jobs.Messages;

public class JobsProcessedMessage(string type)
{
    public string Type { get; set; } = type;
}
