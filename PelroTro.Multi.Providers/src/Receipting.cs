/*
 * Defines the receipting client contract and the models it exchanges, split into nested namespaces
 * by kind of receipt. A supplier receipt is created first, and products are then added against its
 * id through CreateSupplierReceiptProductModel.ReceiptId. Transfer receipts take pallets by
 * scanned pallet number, and preprinted receipts take pallet scans against the receipt's id. Both
 * pallet calls answer with RadResult subclasses whose flags ask for a quantity or a weight. A
 * preprinted receipt made on the device travels as CreatePreprintedReceiptModel, which bundles the
 * header, pallets and packs.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Receipting.Models;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.PreprintedReceipts;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.SupplierReceipts;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.TransferReceipts;
using PelroTro.Multi.Providers.DataModels;

namespace PelroTro.Multi.Providers.Contracts.Receipting
{
    /// <summary>
    /// Receipting of fruit into a facility: from suppliers, by transfer from another facility, and
    /// on preprinted receipts (which can also be made offline and uploaded later).
    /// </summary>
    public interface IReceiptingClient
    {
        /// <summary>
        /// Only destinationFacilityId is required; the supplier, date and transport company filters
        /// are nullable and may be left unset.
        /// </summary>
        Task<List<SupplierReceiptModel>> GetSupplierReceipts(int destinationFacilityId, int? supplierId, DateTime? receiptedDate, int? transportCompanyId);
        /// <summary>
        /// The result's Receipt property carries a SupplierReceiptModel back, and its Id is what
        /// later product calls pair with through ReceiptId.
        /// </summary>
        Task<CreateSupplierReceiptResult> CreateSupplierReceipt(SupplierReceiptModel receipt);
        Task<List<SupplierReceiptPalletModel>> GetSupplierReceiptPallets(int supplierReceiptId);
        Task<List<SupplierModuleModel>> GetSupplierModules(int supplierId);
        Task<List<Supplier>> GetSuppliersForHarvestPlans(int facilityId, DateTime receiptDate);
        /// <summary>
        /// Both harvest plan lookups are keyed by facility and receipt date. This one narrows to
        /// one supplier's modules, and their Plantings give the planting ids that
        /// GetReceiptableProducts takes.
        /// </summary>
        Task<List<SupplierModuleModel>> GetSupplierModulesForHarvestPlans(int facilityId, DateTime receiptDate, int supplierId);
        /// <summary>
        /// Each ProductModel lists the pallet types it may go on, with their weights and units per
        /// pallet.
        /// </summary>
        Task<List<ProductModel>> GetReceiptableProducts(int supplierId, int plantingId, bool inwardsProduct);
        Task<CreateSupplierReceiptProductResult> CreateSupplierReceiptProduct(CreateSupplierReceiptProductModel productToReceipt);
        /// <summary>
        /// Keyed by supplier alone, so this call returns the same options for every receipt of that
        /// supplier.
        /// </summary>
        Task<SupplierReceiptPrintOptions> GetSupplierReceiptPrintOptions(int supplierId);
        Task<List<TransferReceiptModel>> GetTransferReceipts(int facilityId);
        /// <summary>
        /// The pallet is given by its number, not an id; weight is nullable, and the result says
        /// when a weight or a quantity must be sent.
        /// </summary>
        Task<TransferReceiptAddPalletResult> AddPalletsToTransferReceipt(int receiptId, string palletNumber, double? weight);
        Task<List<TransferReceiptPalletModel>> GetTransferReceiptPallets(int receiptId);
        Task<CreateTransferReceiptResult> CreateTransferReceipt(TransferReceiptModel receipt);
        Task<List<PreprintedReceipt>> GetPreprintedReceipts(int facilityId, int? supplierId, DateTime? receiptedDate, int? transportCompanyId);
        Task<List<PreprintedReceiptPallet>> GetPreprintedReceiptPallets(int preprintedReceiptId);
        Task<CreatePreprintedReceiptResult> CreatePreprintedReceipt(CreatePreprintedReceiptModel request);
        Task<ScanPreprintedReceiptPalletResult> ScanPreprintedReceiptPallet(ScanPreprintedReceiptPalletModel request);
        /// <summary>
        /// Takes both the pallet id and the pallet number.
        /// </summary>
        Task<RadResult> DeletePreprintedReceiptPallet(int preprintedReceiptId, int palletId, string palletNumber);
        /// <summary>
        /// Takes a list of receipts but answers with one CreatePreprintedReceiptResult, which holds
        /// a single PreprintedReceipt.
        /// </summary>
        Task<CreatePreprintedReceiptResult> SyncPreprintedReceipt(List<CreatePreprintedReceiptModel> receipts);
    }
}

namespace PelroTro.Multi.Providers.Contracts.Receipting.Models
{
    public class SupplierReceiptModel
    {
        /// <summary>
        /// Nullable, while the other ids on this model are plain ints that read 0 when unset.
        /// </summary>
        public int? Id { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string ReceiptNumber { get; set; }
        public int SupplierId { get; set; }
        public string SupplierDescription { get; set; }
        public int DestinationFacilityId { get; set; }
        public string DestinationFacilityDescription { get; set; }
        public int TransportCompanyId { get; set; }
        public string TransportCompanyDescription { get; set; }
        public string ExternalLoadNumber { get; set; }
        public int IntendedRunTypeId { get; set; }
        /// <summary>
        /// Pallets and Packs are counts, not lists.
        /// </summary>
        public int Pallets { get; set; }
        public int Packs { get; set; }
    }

    public class SupplierReceiptPalletModel
    {
        public int Id { get; set; }
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public string PalletType { get; set; }
        public string Variety { get; set; }
        public double UnitWeight { get; set; }
        public double Weight { get; set; }
        public int Packs { get; set; }
    }

    public class PlantingModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int ProduceId { get; set; }
        public string Produce { get; set; }
        /// <summary>
        /// ScanPreprintedReceiptPalletModel has a flag of the same name, which the caller sets for
        /// each scan.
        /// </summary>
        public bool RequiresInwardsWeight { get; set; }
        public bool OnlyFillByWeightHandlingUnits { get; set; }
        public int VarietyId { get; set; }
        public string Variety { get; set; }
        /// <summary>
        /// Gives the module by id, while SupplierModuleModel.Plantings nests plantings under their
        /// module.
        /// </summary>
        public int SupplierModuleId { get; set; }
        public bool RecordNetWeight { get; set; }
    }

    public class PalletTypeModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool IsBin { get; set; }
        /// <summary>
        /// Weights and units per pallet are nullable, so a pallet type may give none of them.
        /// CreateSupplierReceiptProductModel also takes Weight and UnitsPerPallet as nullable.
        /// </summary>
        public double? GrossWeight { get; set; }
        public double? NettWeight { get; set; }
        public double? UnitsPerPallet { get; set; }
    }

    public class PalletCardFormatModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// What can be printed for a supplier's receipt, and whether its packs need a pick rate.
    /// </summary>
    public class SupplierReceiptPrintOptions
    {
        public bool RequiresPickRate { get; set; }
        public List<PalletCardFormatModel> PalletCardFormats { get; set; }
        /// <summary>
        /// Because this class sits in the Models namespace, the SupplierReceipts prefix here and on
        /// the next two lists resolves to the nested Models.SupplierReceipts namespace.
        /// </summary>
        public List<SupplierReceipts.PackLabelTypeModel> PackLabelTypes { get; set; }
        public List<SupplierReceipts.CustomerGroupModel> CustomerGroups { get; set; }
        public List<SupplierReceipts.PickRateModel> PickRates { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Receipting.Models.SupplierReceipts
{
    public class CreateSupplierReceiptResult : RadResult
    {
        public SupplierReceiptModel Receipt { get; set; }
    }

    /// <summary>
    /// Adds no members of its own; it only gives CreateSupplierReceiptProduct a distinct result
    /// type.
    /// </summary>
    public class CreateSupplierReceiptProductResult : RadResult
    {
    }

    public class SupplierModuleModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<PlantingModel> Plantings { get; set; } = new List<PlantingModel>();
    }

    public class ProductModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public double Weight { get; set; }
        public HandlingUnit HandlingUnit { get; set; }
        public List<PalletTypeModel> PalletTypes { get; set; } = new List<PalletTypeModel>();
    }

    /// <summary>
    /// Pallets of a product to receipt; a format or label id above zero also prints it.
    /// </summary>
    public class CreateSupplierReceiptProductModel
    {
        public int? AppUserId { get; set; }
        public string DeviceName { get; set; }
        public int PalletTypeId { get; set; }
        /// <summary>
        /// PalletQuantity must be given, while PackQuantity, Weight and UnitsPerPallet are nullable
        /// and may be left out.
        /// </summary>
        public int PalletQuantity { get; set; }
        public int ReceiptId { get; set; }
        public int PlantingId { get; set; }
        public int ProductId { get; set; }
        public DateTime PackDate { get; set; }
        public int FacilityId { get; set; }
        public int? PackQuantity { get; set; }
        public double? Weight { get; set; }
        public double? UnitsPerPallet { get; set; }
        public int? PalletCardFormatId { get; set; }
        public int? PackLabelId { get; set; }
        public int? CustomerGroupId { get; set; }
        public int? PickRateId { get; set; }
    }

    public class PackLabelTypeModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }

    public class CustomerGroupModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class PickRateModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Receipting.Models.TransferReceipts
{
    public class TransferReceiptModel
    {
        public int Id { get; set; }
        public string ReceiptNumber { get; set; }
        public int SourceFacilityId { get; set; }
        public string SourceFacilityDescription { get; set; }
        public int DestinationFacilityId { get; set; }
        public string DestinationFacilityDescription { get; set; }
        public int TransportCompanyId { get; set; }
        public string TransportCompanyDescription { get; set; }
        /// <summary>
        /// Nullable, unlike ReceiptDate on SupplierReceiptModel.
        /// </summary>
        public DateTime? ReceiptedDate { get; set; }
        public int NumberOfPallets { get; set; }
        public int NumberOfPacks { get; set; }
        public string Truck { get; set; }
        public string Driver { get; set; }
        public string ExternalLoadNumber { get; set; }
        /// <summary>
        /// Carries both the run type code and its id, where the supplier and preprinted models
        /// carry only the id.
        /// </summary>
        public string IntendedRunTypeCode { get; set; }
        public int IntendedRunTypeId { get; set; }
    }

    /// <summary>
    /// RequireQuantity or RequireWeight asks for the pallet to be added again with them.
    /// </summary>
    public class TransferReceiptAddPalletResult : RadResult
    {
        public bool RequireQuantity { get; set; }
        public bool RequireWeight { get; set; }
        /// <summary>
        /// Not nullable here, while the UnitQuantity on ScanPreprintedReceiptPalletResult is
        /// nullable.
        /// </summary>
        public double UnitQuantity { get; set; }
    }

    public class TransferReceiptPalletModel
    {
        /// <summary>
        /// IRPalletId and PalletId are two separate ids, and neither is nullable.
        /// </summary>
        public int IRPalletId { get; set; }
        public int PalletId { get; set; }
        public int ProductId { get; set; }
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public string PalletType { get; set; }
        public string Variety { get; set; }
        /// <summary>
        /// Pack quantity and both weights are nullable on this model, unlike on
        /// SupplierReceiptPalletModel.
        /// </summary>
        public int? PackQuantity { get; set; }
        public double? Weight { get; set; }
        public double? UnitWeight { get; set; }
    }

    public class CreateTransferReceiptResult : RadResult
    {
        public TransferReceiptModel TransferReceipt { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Receipting.Models.PreprintedReceipts
{
    /// <summary>
    /// Online is false for a receipt made on the device and not yet uploaded.
    /// </summary>
    public class PreprintedReceipt
    {
        public int Id { get; set; }
        public string ReceiptNumber { get; set; }
        public int SupplierId { get; set; }
        public string Supplier { get; set; }
        public int DestinationFacilityId { get; set; }
        public string DestinationFacility { get; set; }
        public int TransportCompanyId { get; set; }
        public string TransportCompany { get; set; }
        public int IntendedRunTypeId { get; set; }
        public string ExternalLoadNumber { get; set; }
        public int PalletQuantity { get; set; }
        /// <summary>
        /// Harvest and receipt dates are both nullable.
        /// </summary>
        public DateTime? HarvestDate { get; set; }
        public DateTime? ReceiptDate { get; set; }
        public string ScannedBinNumber { get; set; }
        public bool Online { get; set; }
    }

    public class PreprintedReceiptPallet
    {
        public int Id { get; set; }
        /// <summary>
        /// Ties the pallet to its PreprintedReceipt by id.
        /// </summary>
        public int PreprintedReceiptId { get; set; }
        public int PalletId { get; set; }
        public int ProductId { get; set; }
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public int Packs { get; set; }
        public double Weight { get; set; }
        /// <summary>
        /// A plain int here, but nullable on ScanPreprintedReceiptPalletModel.
        /// </summary>
        public int PickRateId { get; set; }
    }

    public class PreprintedReceiptPack
    {
        public int Id { get; set; }
        public int PreprintedReceiptId { get; set; }
        /// <summary>
        /// Each pack names both its receipt and its pallet; PickerId is nullable, so a pack may
        /// have no picker.
        /// </summary>
        public int PreprintedReceiptPalletId { get; set; }
        public string PackNumber { get; set; }
        public int? PickerId { get; set; }
        public string Picker { get; set; }
    }

    public class CreatePreprintedReceiptModel
    {
        public PreprintedReceipt PreprintedReceipt { get; set; }
        /// <summary>
        /// Pallets and Packs start empty, so a model holding only a header still has empty lists
        /// rather than null.
        /// </summary>
        public List<PreprintedReceiptPallet> Pallets { get; set; } = new List<PreprintedReceiptPallet>();
        public List<PreprintedReceiptPack> Packs { get; set; } = new List<PreprintedReceiptPack>();
    }

    public class CreatePreprintedReceiptResult : RadResult
    {
        /// <summary>
        /// This is the only constructor, so every result is built with a success flag and message,
        /// and the receipt is passed in alongside them.
        /// </summary>
        public CreatePreprintedReceiptResult(bool success, string message, PreprintedReceipt preprintedReceipt) : base(success, message)
        {
            PreprintedReceipt = preprintedReceipt;
        }

        public PreprintedReceipt PreprintedReceipt { get; set; }
    }

    public class ScanPreprintedReceiptPalletModel
    {
        public int PreprintedReceiptId { get; set; }
        public string PalletNumber { get; set; }
        /// <summary>
        /// The three booleans are set by the caller. UnitQuantity, PalletWeight and PickRateId are
        /// nullable and may be left unset.
        /// </summary>
        public bool RequiresInwardsWeight { get; set; }
        public bool ValidateUnitQuantity { get; set; }
        public bool RequiresUnitQuantity { get; set; }
        public double? UnitQuantity { get; set; }
        public double? PalletWeight { get; set; }
        public int? PickRateId { get; set; }
    }

    /// <summary>
    /// RequireQuantity or RequireWeight asks for the pallet to be scanned again with them.
    /// </summary>
    public class ScanPreprintedReceiptPalletResult : RadResult
    {
        /// <summary>
        /// The only constructor, and it does not set RequireQuantity, RequireWeight or
        /// UnitQuantity.
        /// </summary>
        public ScanPreprintedReceiptPalletResult(bool success, string message) : base(success, message)
        {
        }

        public bool RequireQuantity { get; set; }
        public bool RequireWeight { get; set; }
        public double? UnitQuantity { get; set; }
    }
}
