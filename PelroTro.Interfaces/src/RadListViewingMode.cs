/*
 * List display modes, with explicit values from CardLayout through NotSpecified.
 */
namespace PelroTro.Interfaces
{
    public enum RadListViewingMode
    {
        CardLayout = 0,
        TableLayout = 1,
        Empty = 2,
        NotSpecified = 3
    }
}
