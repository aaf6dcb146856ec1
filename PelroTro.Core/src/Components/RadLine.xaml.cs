/*
 * Code-behind for a content view whose layout comes entirely from its XAML markup.
 */
namespace PelroTro.Core.Components
{
    public partial class RadLine : ContentView
    {
        /// <summary>
        /// Loads the XAML-declared content when the view is constructed.
        /// </summary>
        public RadLine() => InitializeComponent();
    }
}
