using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Work.JobsViewer.Abstraction;

/// <summary>
/// A job item as the jobs viewer lists it, its fields shown in a grid.
/// </summary>
public partial class JobItemLookupModel : LookupItemModel
{
}

public partial class JobItemLookupFieldModel : LookupItemFieldModel
{
}
