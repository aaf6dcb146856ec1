/*
 * Shows a message as plain, unlocalized text with one button of the given caption; pressing it
 * closes the dialog with OK, and any CloseRequested call closes it with the result passed in.
 */
using PelroTro.Core.Components;
using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Dialogs;

/// <summary>
/// A message with one button that closes the dialog (OK).
/// </summary>
public class RadInfoDialog : RadDialog
{
    public RadInfoDialog(RadDialogParameters parameters, string message, string buttonText) : base(parameters)
    {
        DialogContent = new RadLabel { Text = message, DisableLocalization = true };
        var button = new RadButton { Text = buttonText };
        button.Clicked += (_, _) => CloseRequested(DialogActionResultIndex.OK);
        DialogFooter = button;
    }

    public override void CloseRequested(DialogActionResultIndex result) => Close(new RadDialogResponse { DialogActionResult = result });
}
