/*
 * Code-behind for a XAML content view; its constructor only loads the layout declared in markup.
 */
using PelroTro.Core.Components;
using PelroTro.Core.Components.Interfaces;
using PelroTro.Core.Features.JobsViewer.ViewModels;
using PelroTro.Core.Views;

namespace PelroTro.Core.Features.JobsViewer.Views;

public partial class JobItemsView : BaseContentView
{
    public JobItemsView()
    {
        // Builds the controls declared in the paired XAML, so named elements stay unset until this
        // runs.
        InitializeComponent();
    }
}
