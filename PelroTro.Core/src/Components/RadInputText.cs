namespace PelroTro.Core.Components;

/// <summary>
/// A one-line text entry; TextCompleted hands on the text when the user completes it (Enter).
/// </summary>
public class RadInputText : Entry
{
    public event EventHandler<string>? TextCompleted;

    public RadInputText() => Completed += (_, _) => TextCompleted?.Invoke(this, Text);
}
