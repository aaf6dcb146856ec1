using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Features.Settings.Dialogs.Models;

public class RadPasswordDialogParameters : RadDialogParameters
{
    /// <summary>
    /// The dialog's password entry writes what is typed here.
    /// </summary>
    public string Password { get; set; } = string.Empty;
}
