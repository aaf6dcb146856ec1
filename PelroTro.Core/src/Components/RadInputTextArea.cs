namespace PelroTro.Core.Components;

/// <summary>
/// A multi-line text entry.
/// </summary>
public class RadInputTextArea : Editor
{
}
