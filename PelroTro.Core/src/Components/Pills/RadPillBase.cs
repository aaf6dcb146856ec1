namespace PelroTro.Core.Components.Pills;

/// <summary>
/// A pill: a small rounded button; DefaultPillStyle colours its states.
/// </summary>
public class RadPillBase : Button
{
}
