namespace PelroTro.Core.Components.Interfaces.ControlType;

/// <summary>
/// How a control is brought on screen.
/// </summary>
public enum NavigationStyleIndex
{
    Modal
}
