/*
 * An empty message type that carries no data beyond itself.
 */
namespace PelroTro.Core.Work.Jobs.Messages;

public class JobsQueuedMessage
{
}
