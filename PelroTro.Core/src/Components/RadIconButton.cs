namespace PelroTro.Core.Components;

/// <summary>
/// A button drawn as an icon (the icon_* styles set its Source).
/// </summary>
public class RadIconButton : ImageButton
{
}
