/*
 * Defines the pallet and pack enquiry contract and its result shapes. A pack enquiry returns
 * label/value fields and a transaction list, and each transaction opens into rows of named cells.
 * A pallet enquiry returns a PalletEnquiryResult whose optional sections are requested through six
 * flags. The other calls create pallets and move packs between them. Providers that override the
 * throwing defaults can also waste, downgrade, retype, weigh and record temperatures for pallets.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Pallets.Models;

namespace PelroTro.Multi.Providers.Contracts.Pallets
{
    public interface IPalletClient
    {
        Task<PackEnquiryResult> PackEnquiry(string packNumber);
        /// <summary>
        /// The two ids fit PackEnquiryResult.PackId and PackEnquiryResultTransaction.Id. Details
        /// come back as rows of named cells, not as the label/value items that
        /// GetTransactionDetails returns for pallets.
        /// </summary>
        Task<IEnumerable<PackEnquiryResultTransactionDetails>> GetPackEnquiryTransactionDetails(int packId, int transHeaderId);
        /// <summary>
        /// All six flags default to true, so PalletEnquiry(number) asks for every section. A named
        /// argument turns off one section alone, e.g. PalletEnquiry(number, includeTransactions:
        /// false) keeps the other five true. By name the flags match the result's list properties,
        /// with includeMarkets covering both AvailableMarkets and FailedMarkets.
        /// </summary>
        Task<RadResult<PalletEnquiryResult>> PalletEnquiry(string palletNumber, bool includeProductSummaries = true, bool includePacks = true, bool includeTransactions = true, bool includeMarkets = true, bool includeIndicators = true, bool includeTreatments = true);
        Task<RadResult<PalletEnquiryResult>> CreateNewPallet(int palletTypeId, int facilityId);
        /// <summary>
        /// Returns the full enquiry model rather than a bare result, as CreateNewPallet and
        /// MovePacksToPalletByProduct do.
        /// </summary>
        Task<RadResult<PalletEnquiryResult>> ScanPacksToPallet(int palletId, string palletNumber, string packNumber, bool isAddingPack, bool isAllowMixedMaterials);
        Task<RadResult<ICollection<TransactionDetailItem>>> GetTransactionDetails(int palletId, int transactionHeaderId);
        /// <summary>
        /// Moves packs by product description and count rather than by pack numbers, e.g. 10 packs
        /// of one product from pallet A to pallet B.
        /// </summary>
        Task<RadResult<PalletEnquiryResult>> MovePacksToPalletByProduct(string sourcePalletNumber, string destinationPalletNumber, string productDescription, int quantity, bool allowMixedMaterials, string reference);

        // Offered by some providers only; the others keep these defaults.
        Task<RadResult> WastePacks(string palletNumber) => throw new NotSupportedException();
        /// <summary>
        /// As in the packing contract, these defaults throw at the call itself, and only a
        /// reference typed as IPalletClient can reach them.
        /// </summary>
        Task<RadResult> DowngradePacks(string palletNumber) => throw new NotSupportedException();
        Task<RadResult> ChangePalletType(List<int> palletIds, int palletTypeId) => throw new NotSupportedException();
        Task<RadResult<PalletWeightModel>> GetPalletForPalletWeight(string palletNumber) => throw new NotSupportedException();
        /// <summary>
        /// Returns the same model that GetPalletForPalletWeight reads, so the read and the update
        /// share one result type.
        /// </summary>
        Task<RadResult<PalletWeightModel>> UpdatePalletWeight(string palletNumber, double weight) => throw new NotSupportedException();
        Task<RadResult<PalletTempModel>> GetPalletForPalletTemp(string palletNumber) => throw new NotSupportedException();
        Task<RadResult<PalletTempModel>> GetTempsForHarvestEvent(string palletNumber) => throw new NotSupportedException();
        /// <summary>
        /// tempIds and tempValues are parallel lists, like PalletTempModel's: for tempIds [3, 7]
        /// and tempValues [1.5, 2.0], type 3 gets 1.5 and type 7 gets 2.0. Nothing in the signature
        /// keeps the two lengths equal.
        /// </summary>
        Task<RadResult<PalletTempModel>> UpdatePalletTemps(string palletNumber, List<int> tempIds, List<double> tempValues) => throw new NotSupportedException();
    }
}

namespace PelroTro.Multi.Providers.Contracts.Pallets.Models
{
    /// <summary>
    /// A label and value line of a pack enquiry.
    /// </summary>
    public class EnquiryResultField
    {
        /// <summary>
        /// This is the only constructor and it needs both parts, so new EnquiryResultField() does
        /// not compile.
        /// </summary>
        public EnquiryResultField(string label, string value)
        {
            Label = label;
            Value = value;
        }

        public string Label { get; set; }
        public string Value { get; set; }
    }

    public class PackEnquiryResult
    {
        public int PackId { get; set; }
        public string PackNumber { get; set; }
        /// <summary>
        /// Fields starts as an empty list, while Transactions starts null.
        /// </summary>
        public List<EnquiryResultField> Fields { get; set; } = new List<EnquiryResultField>();
        public List<PackEnquiryResultTransaction> Transactions { get; set; }
    }

    public class PackEnquiryResultTransaction
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Type { get; set; }
        public string User { get; set; }
        public string PC { get; set; }
        public string Version { get; set; }
        public string Comment { get; set; }
    }

    public class PackEnquiryResultTransactionDetails
    {
        /// <summary>
        /// Each row is its own list of cells named by ColumnName, so rows need not share the same
        /// columns.
        /// </summary>
        public List<PackEnquiryResultTransactionDetailsCell> Cells { get; set; }
    }

    public class PackEnquiryResultTransactionDetailsCell
    {
        public string ColumnName { get; set; }
        public string Value { get; set; }
    }

    public class TransactionDetailItem
    {
        public string Label { get; set; }
        public string Value { get; set; }
    }

    public class PalletEnquiryResult
    {
        public int PalletId { get; set; }
        public string PalletNumber { get; set; }
        public string AlternatePalletNumber { get; set; }
        public int FullPalletQuantity { get; set; }
        public string PalletType { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        public string PalletStatus { get; set; }
        public string Location { get; set; }
        public string Facility { get; set; }
        public string TippedPackrun { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? BestBefore { get; set; }
        /// <summary>
        /// These bool? fields have three states: null stays distinct from false.
        /// </summary>
        public bool? InwardsProduct { get; set; }
        public string AllocatedToOrder { get; set; }
        public bool? PartPallet { get; set; }
        public string Receipt { get; set; }
        public string PickType { get; set; }
        public string LastTruckLoad { get; set; }
        public bool? AllowMixedMaterial { get; set; }
        public bool? MixedMaterial { get; set; }
        /// <summary>
        /// None of these lists has an initializer, so each is null unless filled.
        /// </summary>
        public List<PalletEnquiryResultProductSummary> ProductSummaries { get; set; }
        public List<PalletEnquiryResultPacks> Packs { get; set; }
        public List<PalletEnquiryResultTransaction> Transactions { get; set; }
        public List<PalletEnquiryResultIndicator> Indicators { get; set; }
        public List<PalletEnquiryResultTreatment> Treatments { get; set; }
        public List<PalletEnquiryResultAvailableMarket> AvailableMarkets { get; set; }
        public List<PalletEnquiryResultFailedMarket> FailedMarkets { get; set; }
    }

    public class PalletEnquiryResultProductSummary
    {
        public int? Id { get; set; }
        public string ProductLine { get; set; }
        public string Packrun { get; set; }
        public string Receipt { get; set; }
        public string Supplier { get; set; }
        public string Block { get; set; }
        public string QCLot { get; set; }
        public string Product { get; set; }
        public int Quantity { get; set; }
    }

    public class PalletEnquiryResultPacks
    {
        public int Id { get; set; }
        public string PackNumber { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierDescription { get; set; }
        public string QCLot { get; set; }
        /// <summary>
        /// Unlike the packing contract's Pack, PackedOn and BestBefore are non-nullable here, and
        /// Weight is a double rather than a decimal.
        /// </summary>
        public DateTime PackedOn { get; set; }
        public DateTime BestBefore { get; set; }
        public string Packrun { get; set; }
        public string Block { get; set; }
        public string Receipt { get; set; }
        public string Batch { get; set; }
        public string ProductLine { get; set; }
        public double Weight { get; set; }
    }

    public class PalletEnquiryResultTransaction
    {
        public int Id { get; set; }
        public string Comment { get; set; }
        public string PC { get; set; }
        public string Type { get; set; }
        public string User { get; set; }
        public string Version { get; set; }
        public DateTime TransactionDate { get; set; }
    }

    public class PalletEnquiryResultIndicator
    {
        public int Id { get; set; }
        public string IndicatorType { get; set; }
        public string PalletIndicator { get; set; }
    }

    public class PalletEnquiryResultTreatment
    {
        public int Id { get; set; }
        public string Treatment { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Held as its own field beside StartDate and EndDate rather than computed from them here.
        /// </summary>
        public int DaysSinceTreatment { get; set; }
    }

    public class PalletEnquiryResultAvailableMarket
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class PalletEnquiryResultFailedMarket
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A pallet's weight; ErrorMessage is set when the server refused the pallet.
    /// </summary>
    public class PalletWeightModel
    {
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public double Weight { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A pallet's temperatures: TempValues[i] is the reading of temperature type TempTypeIds[i].
    /// </summary>
    public class PalletTempModel
    {
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Both lists start null, since neither has an initializer.
        /// </summary>
        public List<int> TempTypeIds { get; set; }
        public List<double> TempValues { get; set; }
    }
}
