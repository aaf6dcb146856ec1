namespace PelroTro.Inspect.Models.Interfaces;

/// <summary>
/// Marks an entity that holds an orchard map image.
/// </summary>
public interface IOrchardMapImage
{
}
