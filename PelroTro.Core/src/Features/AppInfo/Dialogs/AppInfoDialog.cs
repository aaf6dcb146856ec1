/*
 * Shows a dialog that binds to the parameters it was built with, and closes by returning the
 * requested action result in a response.
 */
using PelroTro.Core.Dialogs;
using PelroTro.Core.Dialogs.Models;

namespace PelroTro.Core.Features.AppInfo.Dialogs
{
    public partial class AppInfoDialog : RadDialog
    {
        public AppInfoDialog(AppInfoDialogParameters parameters) : base(parameters)
        {
            InitializeComponent();
            BindingContext = parameters;
        }

        public override void CloseRequested(DialogActionResultIndex result)
        {
            // Only the action result is set on the response.
            Close(new RadDialogResponse { DialogActionResult = result });
        }
    }
}
