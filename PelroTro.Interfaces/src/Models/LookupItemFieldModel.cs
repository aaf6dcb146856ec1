/*
 * A label and value pair for grids, both exposed as generated observable properties; ColumnSpan
 * defaults to one column and raises no notification.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace PelroTro.Interfaces.Models
{
    public partial class LookupItemFieldModel : ObservableObject, ILookupItemFieldModel, IDynamicGridItem
    {
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(LabelDisplay))]
        private string label = string.Empty;

        [ObservableProperty]
        private string value = string.Empty;

        public int ColumnSpan { get; set; } = 1;

        /// <summary>
        /// The label "Name" displays as "Name:", and each change to Label also notifies this
        /// property.
        /// </summary>
        public virtual string LabelDisplay => Label + ":";
    }
}
