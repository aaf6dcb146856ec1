using PelroTro.Core.Layouts;

namespace PelroTro.Core.Components;

/// <summary>
/// A vertical stack of a form's controls.
/// </summary>
public class RadContainer : RadVerticalStack
{
}
