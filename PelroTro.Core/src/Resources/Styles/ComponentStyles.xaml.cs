using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace PelroTro.Core.Resources.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComponentStyles : ResourceDictionary
    {
        /// <summary>
        /// The styles are built in code (ComponentStyles.Styles.cs); constructing this loads them
        /// into the dictionary.
        /// </summary>
        public ComponentStyles()
        {
            // Must run first, or the dictionary stays empty.
            InitializeComponent();
        }
    }
}
