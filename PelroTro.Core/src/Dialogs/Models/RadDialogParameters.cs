namespace PelroTro.Core.Dialogs.Models;

/// <summary>
/// What a RadDialog is opened with.
/// </summary>
public class RadDialogParameters
{
    public enum PopupSizeIndex
    {
        /// <summary>The dialog's own width (318).</summary>
        Medium
    }

    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Shows the ✕ and lets a tap outside the dialog close it.
    /// </summary>
    public bool AllowDismiss { get; set; } = true;
}
