namespace PelroTro.Multi.Providers.Interfaces
{
    public enum SystemProvider
    {
        CallaRa,
        TelroVikShortNZ
    }

    public interface IProviderService
    {
    }

    /// <summary>
    /// Supplied by the program: what a provider's HttpClient is built from.
    /// </summary>
    public interface IProviderServiceHelper
    {
        /// <summary>
        /// The address of the provider's server, path prefix included.
        /// </summary>
        string GetBaseAddress(SystemProvider provider);

        /// <summary>
        /// The bearer token sent with the provider's calls; empty sends none.
        /// </summary>
        string GetToken(SystemProvider provider);
    }
}
