/*
 * Binds the injected view model to the page and runs its init command whenever the page is
 * attached to a parent.
 */
using PelroTro.Core.Features.JobsViewer.ViewModels;
using PelroTro.Core.Pages;

namespace PelroTro.Core.Features.JobsViewer;

public partial class JobsViewerPage : BasePage
{
    public JobsViewerPage(JobsViewerViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    protected override void OnParentSet()
    {
        base.OnParentSet();

        // A null parent means the page is being detached, so init runs only on attach.
        if (Parent == null)
            return;

        if (BindingContext is JobsViewerViewModel viewModel)
        {
            viewModel.InitCommand.Execute(null);
        }
    }
}
