namespace PelroTro.Core.Dialogs.Models;

/// <summary>
/// What a RadDialog closes with.
/// </summary>
public class RadDialogResponse
{
    public DialogActionResultIndex DialogActionResult { get; set; }
}

public enum DialogActionResultIndex
{
    NoResponse,
    Cancelled,
    OK
}
