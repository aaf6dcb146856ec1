/*
 * A labelled value for a grid, with a separate read-only label for display.
 */
namespace PelroTro.Interfaces
{
    public interface ILookupItemFieldModel : IDynamicGridItem
    {
        string Label { get; set; }

        string LabelDisplay { get; }

        string Value { get; set; }
    }
}
