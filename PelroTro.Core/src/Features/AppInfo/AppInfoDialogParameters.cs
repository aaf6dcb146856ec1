/*
 * Dialog parameters that also carry the RadAppInfo the app info dialog shows.
 */
using PelroTro.Core.Dialogs.Models;
using PelroTro.Core.Features.AppInfo.Models;

namespace PelroTro.Core.Features.AppInfo;

public class AppInfoDialogParameters : RadDialogParameters
{
    public RadAppInfo AppInfo { get; set; } = new();
}
