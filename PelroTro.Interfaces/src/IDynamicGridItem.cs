/*
 * Lets an item state how many grid columns it spans.
 */
namespace PelroTro.Interfaces
{
    public interface IDynamicGridItem
    {
        int ColumnSpan { get; set; }

    }
}
