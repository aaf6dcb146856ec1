/*
 * Shows a password prompt and closes it with a RadPasswordDialogResponse carrying how it ended.
 * Confirm and text completion both return OK with a password, while close, cancel and dismiss
 * return no password.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using PelroTro.Core.Components;
using PelroTro.Core.Dialogs;
using PelroTro.Core.Dialogs.Models;
using PelroTro.Core.Features.Settings.Dialogs.Models;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using System;

namespace PelroTro.Core.Features.Settings.Dialogs;

public partial class RadPasswordDialog : RadDialog
{
    private RadPasswordDialogParameters MyParameters => (RadPasswordDialogParameters)Parameters;

    public RadPasswordDialog(RadPasswordDialogParameters parameters)
        : base(parameters)
    {
        InitializeComponent();
        // The parameters object is also the binding context, so Confirm reads Password from the
        // same object the view binds to.
        BindingContext = parameters;
    }

    protected override void CloseTapped(object? sender, EventArgs e)
    {
        CloseRequested(DialogActionResultIndex.Cancelled);
    }

    protected override void DismissRequested(object? sender, EventArgs e)
    {
        // Dismissal is reported as NoResponse, kept apart from the Cancelled result that the close
        // and cancel buttons give.
        CloseRequested(DialogActionResultIndex.NoResponse);
    }

    public override void CloseRequested(DialogActionResultIndex result)
    {
        // Responses built here leave Password unset.
        Close(new RadPasswordDialogResponse { DialogActionResult = result });
    }

    private void Cancel_ButtonClicked(object? sender, EventArgs e)
    {
        CloseRequested(DialogActionResultIndex.Cancelled);
    }

    private void Confirm_ButtonClicked(object? sender, EventArgs e)
    {
        // Takes the password from the parameters object, not from the input control.
        Close(
            new RadPasswordDialogResponse()
            {
                Password = MyParameters.Password,
                DialogActionResult = DialogActionResultIndex.OK,
            }
        );
    }

    private void RadInputText_TextCompleted(object? sender, string e)
    {
        ((RadInputText)sender!).Unfocus();

        // Uses the text passed with the completion event rather than the parameters' Password.
        Close(
            new RadPasswordDialogResponse()
            {
                Password = e,
                DialogActionResult = DialogActionResultIndex.OK,
            }
        );
    }
}
