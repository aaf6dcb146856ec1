/*
 * A dialog response that also carries a password, empty by default.
 */
using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Features.Settings.Dialogs.Models;

public class RadPasswordDialogResponse : RadDialogResponse
{
    public string Password { get; set; } = string.Empty;
}
