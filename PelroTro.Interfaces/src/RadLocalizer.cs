/*
 * A localization contract and a default implementation whose Localize returns the key unchanged;
 * the static Default is settable and stays null until it is assigned.
 */
namespace PelroTro.Interfaces
{
    public interface IRadLocalizer
    {
        string Localize(string key);
    }

    public class RadLocalizer : IRadLocalizer
    {
        public static IRadLocalizer Default { get; set; }

        public RadLocalizer()
        {

        }
        public virtual string Localize(string key)
        {
            return key;
        }
    }
}
