using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Packing.Models;

namespace PelroTro.Multi.Providers.Contracts.Packing
{
    public interface IPackingClient
    {
        Task<RadResult<IEnumerable<Packrun>>> GetPackrunsForFacilityAndGrader(int facilityId, int graderId);
        Task<RadResult<IEnumerable<Pallet>>> GetTippedBinsForPackrun(int packrunId);
        Task<RadResult> TipBins(string[] binNumbers, int packrunId, double binWeight, bool prevalidatedForBinWeight, bool isNFCEnabled);
        Task<RadResult<IEnumerable<Pallet>>> GetBinsForTippingList(int packrunId, bool isInwardsOnly);
        Task<RadResult<IEnumerable<Packrun>>> GetPackruns(int facilityId);
        Task<PrintingStationDropDetailModel> GetPrintingStationDropDetails(int printingStationId, int graderId);
        Task<RadResult> RequestPrintJob(int PackjobId, int QuantityToPrint, decimal PackWeight, int palletTypeId);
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
}
