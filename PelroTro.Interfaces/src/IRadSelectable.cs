/*
 * Contract for items that carry a settable selection flag.
 */
namespace PelroTro.Interfaces
{
    public interface IRadSelectable
    {
        bool IsSelected { get; set; }
    }
}
