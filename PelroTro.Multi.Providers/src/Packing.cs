/*
 * Defines the packing contract: listing packruns, tipping bins into a packrun, reading a printing
 * station's drops and requesting print jobs, plus optional bin-fill, part-tip and pack calls. Ten
 * of the calls are default interface methods that throw NotSupportedException, so a provider
 * implements only those it supports. A caller holding an IPackingClient gets that exception for
 * the rest. Every call except GetPrintingStationDropDetails wraps its answer in a RadResult.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Packing.Models;

namespace PelroTro.Multi.Providers.Contracts.Packing
{
    public interface IPackingClient
    {
        /// <summary>
        /// GetPackruns takes only a facility; this call narrows the list by grader as well.
        /// </summary>
        Task<RadResult<IEnumerable<Packrun>>> GetPackrunsForFacilityAndGrader(int facilityId, int graderId);
        Task<RadResult<IEnumerable<Pallet>>> GetTippedBinsForPackrun(int packrunId);
        /// <summary>
        /// Takes bin numbers as strings, while UntipBin takes bins as ints, so undoing a tip needs
        /// ids from records such as those GetTippedBinsForPackrun returns.
        /// </summary>
        Task<RadResult> TipBins(string[] binNumbers, int packrunId, double binWeight, bool prevalidatedForBinWeight, bool isNFCEnabled);
        Task<RadResult<IEnumerable<Pallet>>> GetBinsForTippingList(int packrunId, bool isInwardsOnly);
        Task<RadResult<IEnumerable<Packrun>>> GetPackruns(int facilityId);
        Task<PrintingStationDropDetailModel> GetPrintingStationDropDetails(int printingStationId, int graderId);
        /// <summary>
        /// The parameter names mix PascalCase and camelCase, so named arguments must match them
        /// exactly, e.g. RequestPrintJob(PackjobId: 5, QuantityToPrint: 2, PackWeight: 12.5m,
        /// palletTypeId: 1).
        /// </summary>
        Task<RadResult> RequestPrintJob(int PackjobId, int QuantityToPrint, decimal PackWeight, int palletTypeId);

        // Offered by some providers only; the others keep these defaults.
        Task<RadResult<Pallet>> LoadBinToPartTip(string binNumber, bool isNFCEnabled) => throw new NotSupportedException();
        Task<RadResult> UntipBin(int packrunId, List<int> bins) => throw new NotSupportedException();
        Task<RadResult> TipPartPallet(string palletNumber, int totalPacks, List<string> packsToTip, int packrunId, bool isMixedBatch) => throw new NotSupportedException();
        Task<RadResult> TipPartBin(string binNumber, double totalWeight, double weightToTip, int packrunId, bool isMixedBatch) => throw new NotSupportedException();
        /// <summary>
        /// Works like GetProductsForPackrun but is also narrowed by printing station; both return
        /// BinFillPackJob records.
        /// </summary>
        Task<RadResult<IEnumerable<BinFillPackJob>>> GetProductForPackrunByPrintingStationIds(int packrunId, int palletTypeId, int printStationId) => throw new NotSupportedException();
        Task<RadResult<IEnumerable<BinFillPackJob>>> GetProductsForPackrun(int packrunId, int palletTypeId) => throw new NotSupportedException();
        /// <summary>
        /// The returned type lives in the Pallets contract's models, which this file doesn't
        /// import, hence the qualified name.
        /// </summary>
        Task<RadResult<IEnumerable<Pallets.Models.PalletEnquiryResult>>> CreatePacksAndPalletise(int packrunId, int palletTypeId, int packJobId, double weightToAdd, string palletNumber, string reference, bool isMixedMaterial) => throw new NotSupportedException();
        /// <summary>
        /// Weight is a decimal here, matching Pallet.Weight and Pack.Weight.
        /// </summary>
        Task<RadResult> AdjustWeight(int packId, decimal weight) => throw new NotSupportedException();
        Task<RadResult> DeletePack(string packNumber) => throw new NotSupportedException();
        Task<RadResult> PrintInnerLabels(int PackjobId, bool PrintSingle) => throw new NotSupportedException();
    }
}

namespace PelroTro.Multi.Providers.Contracts.Packing.Models
{
    public class Packrun
    {
        public int PackrunId { get; set; }
        public string Code { get; set; }
        public int? FacilityId { get; set; }
        public DateTime? StartDate { get; set; }
    }

    /// <summary>
    /// One record type serves both tipped bins and tipping lists in the calls above.
    /// </summary>
    public class Pallet
    {
        public int Id { get; set; }
        public string PalletNumber { get; set; }
        public string FullPalletNumber { get; set; }
        public string AlternatePalletNumber { get; set; }
        public int PalletStatusId { get; set; }
        public string PalletStatus { get; set; }
        public int PalletTypeId { get; set; }
        public string PalletType { get; set; }
        public int TippedPackrunId { get; set; }
        public int ProductId { get; set; }
        public string Product { get; set; }
        public int FacilityId { get; set; }
        public string Facility { get; set; }
        public decimal Weight { get; set; }
        public bool IsBinPalletType { get; set; }
        public bool FillByWeight { get; set; }
        public int UnitCount { get; set; }
        public decimal UnitWeight { get; set; }
        public int VarietyId { get; set; }
        public string Variety { get; set; }
        /// <summary>
        /// Has no initializer, so Packs is null unless the provider fills it.
        /// </summary>
        public List<Pack> Packs { get; set; }
    }

    public class Pack
    {
        public int Id { get; set; }
        public string PackNumber { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierDescription { get; set; }
        public string QCLot { get; set; }
        /// <summary>
        /// These dates are nullable here, while PalletEnquiryResultPacks in the Pallets contract
        /// uses non-nullable dates and a double Weight.
        /// </summary>
        public DateTime? PackedOn { get; set; }
        public DateTime? BestBefore { get; set; }
        public string Packrun { get; set; }
        public string Block { get; set; }
        public string Receipt { get; set; }
        public string Batch { get; set; }
        public string ProductLine { get; set; }
        public decimal Weight { get; set; }
    }

    /// <summary>
    /// A printing station's current packrun and the drops it prints for.
    /// </summary>
    public class PrintingStationDropDetailModel
    {
        /// <summary>
        /// Pairs the station's current packrun with its drops; each drop also carries its own
        /// PrintingStationId.
        /// </summary>
        public Packrun Packrun { get; set; }
        public DataModels.PrintingStation PrintingStation { get; set; }
        public List<PrintingStationGraderDrop> PrintingStationGraderDrops { get; set; }
    }

    public class PrintingStationGraderDrop
    {
        public int DropId { get; set; }
        public string DropCode { get; set; }
        public int DisplayModeId { get; set; }
        public int PrintingStationId { get; set; }
        public int FirstQuantity { get; set; }
        public int SecondQuantity { get; set; }
        public bool PromptForQuantity { get; set; }
        public bool PromptForPalletType { get; set; }
        public bool PrintInnerLabels { get; set; }
        /// <summary>
        /// PalletType, Market and Product resolve to the types in this Models namespace, not to
        /// DataModels types, which is why Product spells out DataModels for its parts.
        /// </summary>
        public PalletType PalletType { get; set; }
        public Market Market { get; set; }
        public Product Product { get; set; }
    }

    public class Product
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public int ProductCount { get; set; }
        public byte[] ProductImage { get; set; }
        public DataModels.ProductSize ProductSize { get; set; }
        public DataModels.PackType PackType { get; set; }
        public DataModels.Grade Grade { get; set; }
        public DataModels.Brand Brand { get; set; }
        public DataModels.Variety Variety { get; set; }
        public DataModels.Produce Produce { get; set; }
        public DataModels.HandlingUnit HandlingUnit { get; set; }
        public DataModels.ProductColour ProductColour { get; set; }
        public LabelType LabelType { get; set; }
    }

    public class PalletType
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal NettWeight { get; set; }
    }

    public class Market
    {
        public string Code { get; set; }
    }

    public class LabelType
    {
        public string Code { get; set; }
    }

    /// <summary>
    /// A product a packrun can pack into bins, with its pack job, pallet type and drop area.
    /// </summary>
    public class BinFillPackJob
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public int ProduceId { get; set; }
        public int VarietyId { get; set; }
        public int ProductColourId { get; set; }
        public int GradeId { get; set; }
        public int ProductSizeId { get; set; }
        public int HandlingUnitId { get; set; }
        public int PackTypeId { get; set; }
        public int BrandId { get; set; }
        public int ItemBrandId { get; set; }
        public int FruitLabelId { get; set; }
        public int DefaultOrderFacilityId { get; set; }
        public int PackjobToPrintinstationAreaId { get; set; }
        public string AreaProduct { get; set; }
        public PackJob PackJob { get; set; }
        public PalletType PalletType { get; set; }
        public PrintingStationArea PrintingStationArea { get; set; }
        /// <summary>
        /// These nullable doubles sit beside PackJob's non-nullable decimals, so the same values
        /// appear twice under different types; only the copies here can be null.
        /// </summary>
        public double? PackJobDistancePerBin { get; set; }
        public double? TCE { get; set; }
        public double? SpecWeight { get; set; }
        public double? PackJobWeight { get; set; }
        public Packrun Packrun { get; set; }
    }

    public class PackJob
    {
        public int Id { get; set; }
        public decimal DistancePerBin { get; set; }
        public decimal Weight { get; set; }
        public Packrun Packrun { get; set; }
    }

    public class PrintingStationArea
    {
        public int Id { get; set; }
        public string Description { get; set; }
    }
}
