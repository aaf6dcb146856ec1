/*
 * Holds the contracts shared by the providers. The static ProviderInfo keeps the signed-in user's
 * token, id and device for the requests that follow. BaseRequestModel carries a request's device,
 * user and keyed parameters, to be turned into a provider's own request. The interfaces declare
 * login, app settings and fetching master data changed since a row version.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Interfaces;

namespace PelroTro.Multi.Providers.Contracts
{
    /// <summary>
    /// The signed-in user of the provider, kept for the requests that follow.
    /// </summary>
    public static class ProviderInfo
    {
        public static string Token { get; set; }

        /// <summary>
        /// Static, so one value serves the whole process. SetDefaults copies it and DeviceName into
        /// each request, and until it is set it is 0.
        /// </summary>
        public static int AppUserId { get; set; }

        public static string DeviceName { get; set; }
    }

    public class BaseRequestModel
    {
        public string DeviceName { get; set; }

        public int AppUserId { get; set; }

        public Dictionary<string, object> Parameters { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Values are typed object, but the VeltaTix FromBaseRequest casts each one to object[] and
        /// calls ToString on every item. Any other value type, or a null item, therefore throws
        /// there.
        /// </summary>
        public Dictionary<string, object> ListParameters { get; set; } = new Dictionary<string, object>();
    }
}

namespace PelroTro.Multi.Providers.Contracts.Login
{
    public interface ILoginClient
    {
        Task<LoginResult> Login(string userName, string password);
    }

    public class LoginResult : RadResult
    {
        /// <summary>
        /// Only success and message go to the RadResult base; the other members are set after
        /// construction.
        /// </summary>
        public LoginResult(bool success, string message) : base(success, message)
        {
        }

        public SystemProvider SystemProvider { get; set; }

        public string ProviderVersion { get; set; }

        public int? AppUserId { get; set; }

        public string UserName { get; set; }

        public string Provider { get; set; }

        public string AccessToken { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Settings
{
    public interface IAppSettingsClient
    {
        Task<List<AppSetting>> GetSettings();
    }
}

namespace PelroTro.Multi.Providers.Contracts.MasterData
{
    /// <summary>
    /// Each list holds the rows changed since rowVersion.
    /// </summary>
    public interface IMasterDataClient
    {
        Task<List<Facility>> GetFacilities(string rowVersion);
        Task<List<PalletType>> GetPalletTypes(string rowVersion);
        Task<List<ProductToPalletType>> GetProductToPalletTypes(string rowVersion);
        Task<List<Supplier>> GetSuppliers(string rowVersion);
        Task<List<TransportCompany>> GetTransportCompanies(string rowVersion);
        Task<List<IntendedRunType>> GetIntendedRunTypes(string rowVersion);
        Task<List<PickRate>> GetPickRates(string rowVersion);
        Task<List<Picker>> GetPickers(string rowVersion);
        Task<List<Grader>> GetGraders(string rowVersion);
        Task<List<Printer>> GetPrinters(string rowVersion);
        Task<List<PrintingStation>> GetPrintingStations(string rowVersion);
        Task<List<HandlingUnit>> GetHandlingUnits(string rowVersion);
        Task<List<TemperatureType>> GetTemperatureTypes(string rowVersion);
    }
}
