/*
 * Declares the dispatching contract a provider implements and the platform-neutral models it
 * returns. The methods list a facility's dispatches and orders and create a dispatch from an
 * order. They read and change a dispatch's order lines, pallets, export details and date, and they
 * print or export by transfer number. Ids are plain ints throughout, and the models use
 * non-nullable ints and bools where the VeltaTix reply models hold nullable ones.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Dispatching.Models;

namespace PelroTro.Multi.Providers.Contracts.Dispatching
{
    public interface IDispatchingClient
    {
        Task<IEnumerable<DispatchModel>> GetDispatches(int facilityId);
        /// <summary>
        /// OrderLineTypeIndex numbers from zero: Actual is 0, Ordered 1 and Planned 2.
        /// </summary>
        Task<IEnumerable<OrderLineModel>> GetOrderLines(int dispatchId, OrderLineModel.OrderLineTypeIndex orderLineTypeId);
        Task<IEnumerable<DispatchPalletModel>> GetPallets(int dispatchId, int orderId, bool allocated);
        Task<DispatchExportDetailsUpdateModel> GetExportDetails(int dispatchId);
        /// <summary>
        /// Returns only a bool and no message, unlike PrintConsignmentNote and ExportToSales, which
        /// return a RadResult with success and message.
        /// </summary>
        Task<bool> UpdateExportDetails(int dispatchId, DispatchExportDetailsUpdateModel details);
        Task<string> RemovePallet(int dispatchId, int palletId, bool useAllocation);
        Task<string> DispatchPallet(int dispatchId, string palletNumber, bool useAllocation);
        Task<DispatchModel> CreateDispatch(int orderId);
        /// <summary>
        /// Orders come back as ILookupItemModel items, not as a dedicated order model.
        /// </summary>
        Task<IEnumerable<ILookupItemModel>> GetOrders(int facilityId);
        Task<bool> UpdateDispatchDate(int dispatchId, DateTime dispatchDate);
        /// <summary>
        /// These two key on a transfer number string rather than the dispatch id.
        /// </summary>
        Task<RadResult> PrintConsignmentNote(string transferNumber, int printerId);
        Task<RadResult> ExportToSales(string transferNumber, bool skipCheckQuantities);
        /// <summary>
        /// The result carries DispatchId and FacilityId beside the lines and pallets.
        /// </summary>
        Task<OrderlineAllocatedPalletModel> FetchOrderlineAllocatedPalletdata(int id, int facilityId);
        /// <summary>
        /// The location comes as a room id plus row and column codes and a height, and the pallets
        /// come as a list of strings.
        /// </summary>
        Task<RadResult> DispatchLocatedPallets(int id, int roomId, string row, string column, int height, int orderlineId, bool isRacking, List<string> pallets);
    }
}

namespace PelroTro.Multi.Providers.Contracts.Dispatching.Models
{
    public class DispatchModel
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int OrderTypeId { get; set; }
        public string Reference { get; set; }
        public string PurchaseOrder { get; set; }
        public string Customer { get; set; }
        public string CareOf { get; set; }
        public DateTime? DispatchDate { get; set; }
        public DateTime? EtaDate { get; set; }
        /// <summary>
        /// Destination has no member in MobileDispatchModel.
        /// </summary>
        public string Destination { get; set; }
        public string Facility { get; set; }
        public string SourceFacility { get; set; }
        public bool UseAllocation { get; set; }
        public bool UseOrderProducts { get; set; }
        public string DispatchLocation { get; set; }
        public string DispatchLocationBarcode { get; set; }
    }

    public class OrderLineModel
    {
        public enum OrderLineTypeIndex
        {
            Actual,
            Ordered,
            Planned
        }

        public int Id { get; set; }
        public string LineNumber { get; set; }
        public string Product { get; set; }
        public string ExternalProductCode { get; set; }
        public string OrderlineComments { get; set; }
        public int OrderedQuantity { get; set; }
        public int DispatchedQuantity { get; set; }
        /// <summary>
        /// Has no counterpart in MobileDispatchOrderlineModel, which holds only ordered and
        /// dispatched quantities.
        /// </summary>
        public int RemainingQuantity { get; set; }
    }

    public class DispatchPalletModel
    {
        public int Id { get; set; }
        public int DispatchId { get; set; }
        public string PalletNumber { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public int Packs { get; set; }
        public string LineNumber { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Has no member in MobileDispatchPalletModel.
        /// </summary>
        public string PalletStatus { get; set; }
        public bool Dispatched { get; set; }
    }

    /// <summary>
    /// Serves as GetExportDetails' result and as UpdateExportDetails' input, so the three lookup
    /// lists and the ids travel both ways.
    /// </summary>
    public class DispatchExportDetailsUpdateModel
    {
        public int DispatchId { get; set; }
        public string ContainerNumber { get; set; }
        public int? ContainerTypeId { get; set; }
        public string SealNumber { get; set; }
        public string TempRecorder1 { get; set; }
        /// <summary>
        /// Pallet1Id and Pallet2Id match Pallet1 and Pallet2 in MobileDispatchExportDetails.
        /// </summary>
        public int? Pallet1Id { get; set; }
        public double? Pallet1Temp { get; set; }
        public string TempRecorder2 { get; set; }
        public int? Pallet2Id { get; set; }
        public double? Pallet2Temp { get; set; }
        public DateTime? EstDepartureDate { get; set; }
        public double? GrossWeight { get; set; }
        public double? ContainerTareWeight { get; set; }
        public int? DispatchDestinationPort { get; set; }
        public string DispatchBookingRef { get; set; }
        public double? DispatchTemperatureSetting { get; set; }
        public int? DispatchVentSetting { get; set; }
        public double? DispatchHumiditySetting { get; set; }
        public string UsdaSealNumber { get; set; }
        public string UsdaCertNumber { get; set; }
        public string SolicitationItem { get; set; }
        public string SolicitationNumber { get; set; }
        public string SolicitationDescription { get; set; }
        public double? MinTemp { get; set; }
        public double? MaxTemp { get; set; }
        public string TransferReference { get; set; }
        public int? ContainerTare { get; set; }
        public string TemperatureLogger { get; set; }
        public List<ILookupItemModel> Pallets { get; set; }
        public List<ILookupItemModel> Ports { get; set; }
        public List<ILookupItemModel> ContainerTypes { get; set; }
        /// <summary>
        /// Named PalletsAtFront in MobileDispatchExportDetails.
        /// </summary>
        public List<int> PalletIdsAtFront { get; set; }
    }

    public class OrderlineAllocatedPalletModel
    {
        public int DispatchId { get; set; }
        public int FacilityId { get; set; }
        /// <summary>
        /// Both lists start empty, so a new model holds no null list unless one is set to null.
        /// </summary>
        public List<OrderLineModel> OrderLines { get; set; } = new List<OrderLineModel>();
        public List<DispatchPalletModel> AllocatedPallets { get; set; } = new List<DispatchPalletModel>();
    }
}
