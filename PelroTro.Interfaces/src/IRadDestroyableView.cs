/*
 * A view contract with a single callback named Destroyed.
 */
namespace PelroTro.Interfaces
{
    public interface IRadDestroyableView
    {
        void Destroyed();
    }
}
