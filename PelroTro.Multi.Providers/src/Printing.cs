/*
 * Declares the printing calls a provider client offers and the data they carry: lookups of
 * printers, pack labels, customer groups and pallet card types and formats, plus two print calls.
 * Most calls return a RadResult, so a failure comes back inside the result rather than as the bare
 * value. GetPalletCardFormats and GetPalletCardPLCNodes are the exceptions and return their values
 * directly.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Printing.Model;
using PelroTro.Multi.Providers.Contracts.Printing.Requests;

namespace PelroTro.Multi.Providers.Contracts.Printing
{
    public interface IPrintingClient
    {
        Task<RadResult<IEnumerable<ILookupItemModel>>> GetCustomerGroups(BaseRequestModel request);
        Task<RadResult<int>> GetLabelPrinterDefaults(BaseRequestModel apiRequest);
        Task<RadResult<IEnumerable<ILookupItemModel>>> GetPackLabels(BaseRequestModel apiRequest);
        /// <summary>
        /// Each format returned carries its printer maps in Maps, the same map type that
        /// GetPrinterPalletCardFormatCustomMaps lists on its own.
        /// </summary>
        Task<IEnumerable<PalletCardFormatCustom>> GetPalletCardFormats(int palletCardType, IEnumerable<int> palletIds = null);
        Task<RadResult<IEnumerable<ILookupItemModel>>> GetPalletCardTypes(int palletCardType);
        Task<RadResult<IEnumerable<PalletCardFormatCustomMap>>> GetPrinterPalletCardFormatCustomMaps();
        Task<List<ILookupItemModel>> GetPalletCardPLCNodes();
        Task<RadResult<IEnumerable<ILookupItemModel>>> GetPrinters(BaseRequestModel apiRequest);
        Task<RadResult> PrintPackLabels(BaseRequestModel apiRequest);
        Task<RadResult> PrintPalletCard(PrintPalletCardRequest request);
    }
}

namespace PelroTro.Multi.Providers.Contracts.Printing.Model
{
    public class PalletCardFormatCustom : LookupItemModel
    {
        /// <summary>
        /// Starts as an empty list, so a format built in code has no maps rather than a null list.
        /// </summary>
        public List<PalletCardFormatCustomMap> Maps { get; set; } = new List<PalletCardFormatCustomMap>();
    }

    /// <summary>
    /// Ties a custom pallet card format to a printer for a user.
    /// </summary>
    public class PalletCardFormatCustomMap
    {
        public int PalletCardFormatCustomId { get; set; }
        public int PrinterId { get; set; }
        public int AppUserId { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Printing.Requests
{
    public class PrintPalletCardRequest
    {
        public List<int> PalletIds { get; set; }
        /// <summary>
        /// Both ids are nullable, unlike PrinterId.
        /// </summary>
        public int? PalletCardFormatId { get; set; }
        public int? PalletCardTypeId { get; set; }
        public int PrinterId { get; set; }
        public bool PrintByPLCNode { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when no node has been set; PrintByPLCNode is a separate flag.
        /// </summary>
        public int PLCNodeId { get; set; }
        public bool FullTray { get; set; }
        public bool PartTray { get; set; }
        public bool SpecifyPrintTray { get; set; }
    }
}
