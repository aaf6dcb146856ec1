namespace PelroTro.Core.Components;

/// <summary>
/// An icon image.
/// </summary>
public class RadIcon : Image
{
}
