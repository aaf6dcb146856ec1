namespace PelroTro.Core.Pages;

/// <summary>
/// A reusable page footer component.
/// </summary>
public partial class RadPageFooter : Border
{
    #region constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="RadPageFooter"/> class.
    /// </summary>
    public RadPageFooter()
    {
        // Loads the XAML-defined border, shadow and row layout; without it the footer renders
        // empty.
        InitializeComponent();
    }

    #endregion
}
