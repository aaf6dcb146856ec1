// The server's request and reply models the services use and the generated code no longer holds,
// written from what the services set and read. JSON names are the property names.
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Base of the master-data models: the row's concurrency stamp.
    /// </summary>
    internal class MultiMasterData
    {
        /// <summary>
        /// Json.NET writes a byte array as a Base64 string and reads one back from Base64, so this
        /// stamp travels as text. A null stamp goes as JSON null.
        /// </summary>
        public byte[] ConcurTimeStamp { get; set; }
    }

    /// <summary>
    /// With no members, an instance serializes as an empty JSON object, and Json.NET drops any
    /// members a reply holds when reading it.
    /// </summary>
    internal class MultiEnquiryData
    {
    }

    /// <summary>
    /// The body of most calls: the user, the device and keyed parameters. The other members only
    /// name parameter keys and are never sent.
    /// </summary>
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    internal class MobileRequestModel
    {
        /// <summary>
        /// The JsonObject setting drops null members from the body, so a request with no user id
        /// leaves _AppUserId out rather than sending null. SetDefaults fills it from ProviderInfo
        /// and FromBaseRequest from the base request.
        /// </summary>
        public int? _AppUserId { get; set; }
        public string _DeviceName { get; set; }
        /// <summary>
        /// When keys go through SetParameter they match case-insensitively and an existing key's
        /// value is replaced, so a key such as "TimeStamp" appears once however often it is set.
        /// </summary>
        public ICollection<MobileRequestParameter> _Parameters { get; set; }
        /// <summary>
        /// FromBaseRequest fills this with each value's items turned to strings through ToString,
        /// while SetParameterList stores the items as they are. The same list can therefore reach
        /// the server as strings or as numbers, depending on which path built it.
        /// </summary>
        public ICollection<MobileRequestListParameter> _ListParameters { get; set; }

        /// <summary>
        /// None of the JsonIgnore members below reaches the server, even when set. A value travels
        /// only once it is put into _Parameters or _ListParameters.
        /// </summary>
        [JsonIgnore] public int? LocationRoomId { get; set; }
        [JsonIgnore] public int? LocationRowId { get; set; }
        [JsonIgnore] public int? LocationColumnId { get; set; }
        [JsonIgnore] public string PalletNumber { get; set; }
        [JsonIgnore] public int? FacilityId { get; set; }
        [JsonIgnore] public int? LocationMapId { get; set; }
        [JsonIgnore] public int? LocationRoomAreaId { get; set; }
        [JsonIgnore] public string RowCode { get; set; }
        [JsonIgnore] public string ColumnCode { get; set; }
        [JsonIgnore] public int? Height { get; set; }
        [JsonIgnore] public int? OldLocationRoomAreaId { get; set; }
        [JsonIgnore] public string OldRow { get; set; }
        [JsonIgnore] public string OldColumn { get; set; }
        [JsonIgnore] public bool? OldLocationIsRacking { get; set; }
        [JsonIgnore] public bool? NewLocationIsRacking { get; set; }
        [JsonIgnore] public ICollection<string> PalletsToMove { get; set; }
    }

    internal class MobileRequestParameter
    {
        public string _Key { get; set; }
        /// <summary>
        /// Typed as object, so Json.NET writes whatever the runtime value is: a string, number,
        /// boolean or nested object. It writes null for a null value, since the ignore setting on
        /// MobileRequestModel does not reach this class.
        /// </summary>
        public object _Value { get; set; }
    }

    internal class MobileRequestListParameter
    {
        public string _Key { get; set; }
        /// <summary>
        /// SetParameterList stores an object array copied from the caller's list, and
        /// FromBaseRequest stores a string array.
        /// </summary>
        public ICollection<object> _Value { get; set; }
    }

    internal class MasterDataParameter
    {
        /// <summary>
        /// The JSON name here is "Timestamp", spelled differently from the "TimeStamp" key that
        /// CreateRequest sends.
        /// </summary>
        public string Timestamp { get; set; }
    }

    /// <summary>
    /// Every member is nullable, so members the reply leaves out read as null instead of defaults.
    /// </summary>
    internal class LoginModel
    {
        public int? AppUserId { get; set; }
        public string UserName { get; set; }
        public bool? LoginSuccessful { get; set; }
        public string BearerToken { get; set; }
        public string Provider { get; set; }
    }

    internal class FacilityModel
    {
        /// <summary>
        /// Unlike most of the other models' ids this is not nullable, so a reply without Id reads
        /// it as 0.
        /// </summary>
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Read from the Base64 string Json.NET expects for a byte array;
        /// MasterDataModel.RowVersion keeps such Base64 text as a string instead.
        /// </summary>
        public byte[] ConcurTimeStamp { get; set; }
        public DateTime? DeletedDate { get; set; }
    }

    internal class MobilePrinterModel
    {
        public int? Id { get; set; }
        public string PrinterCode { get; set; }
        public DateTime? DeletedDate { get; set; }
    }

    internal class MobilePackEnquiryModel
    {
        public int? Id { get; set; }
        public string PackNumber { get; set; }
        public string PackStatusDescription { get; set; }
        public string PackrunCode { get; set; }
        public string InwardsReceiptRef { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        public string PalletNumber { get; set; }
        public DateTime? PackedOnDate { get; set; }
        public DateTime? HarvestDate { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public DateTime? DisplayUntilDate { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierModule { get; set; }
        public string Block { get; set; }
        public string Produce { get; set; }
        public string Variety { get; set; }
        public string Grade { get; set; }
        public string Brand { get; set; }
        public string HandlingUnit { get; set; }
        public string PackType { get; set; }
        public string Size { get; set; }
        public string Colour { get; set; }
        public string LabelType { get; set; }
        public ICollection<DalladexTransactionHeader> Transactions { get; set; }
    }

    /// <summary>
    /// One column of a transaction's details, with its value in each row.
    /// </summary>
    internal class MobileTransactionDetails
    {
        public string ColumnName { get; set; }
        /// <summary>
        /// Entry n is this column's value in row n, so a row is rebuilt by taking the same position
        /// from every column of the transaction.
        /// </summary>
        public ICollection<string> Values { get; set; }
    }

    /// <summary>
    /// This wrapper does not derive from MobileResponseModel, so
    /// VeltaTixProviderClient.ProcessResponse passes it to the base handling. The reply's result
    /// sits in _Response rather than on the wrapper itself.
    /// </summary>
    internal class MobileReturnResponseOfMobilePalletEnquiryModel
    {
        public MobileResponseModel _Response { get; set; }
        public MobilePalletEnquiryModel _Data { get; set; }
    }

    internal class MobilePalletTempModel
    {
        public string PalletNumber { get; set; }
        public string Product { get; set; }
        public string ErrorMessage { get; set; }
        public ICollection<int> TempTypeIds { get; set; }
        public ICollection<double> TempValues { get; set; }
    }

    /// <summary>
    /// The contract DispatchModel holds the same data with non-nullable ints and bools and uses the
    /// names OrderId, OrderTypeId and EtaDate, so a null here has no direct place there.
    /// DispatchModel's Destination has no member here.
    /// </summary>
    internal class MobileDispatchModel
    {
        public int? Id { get; set; }
        public int? OrderID { get; set; }
        public int? OrderTypeID { get; set; }
        public string Reference { get; set; }
        public string PurchaseOrder { get; set; }
        public string Customer { get; set; }
        public string CareOf { get; set; }
        public DateTime? DispatchDate { get; set; }
        public DateTime? ETADate { get; set; }
        public string Facility { get; set; }
        public string SourceFacility { get; set; }
        public bool? UseAllocation { get; set; }
        public bool? UseOrderProducts { get; set; }
        public string DispatchLocation { get; set; }
        public string DispatchLocationBarcode { get; set; }
    }

    /// <summary>
    /// Mirrors DispatchExportDetailsUpdateModel, with these differences: Pallet1, Pallet2 and
    /// PalletsAtFront are named Pallet1Id, Pallet2Id and PalletIdsAtFront there, DispatchId there
    /// is not nullable, and the three lookup lists there use ILookupItemModel instead of
    /// MobileLookupModel.
    /// </summary>
    internal class MobileDispatchExportDetails
    {
        public int? DispatchId { get; set; }
        public string ContainerNumber { get; set; }
        public int? ContainerTypeId { get; set; }
        public string SealNumber { get; set; }
        public string TempRecorder1 { get; set; }
        public int? Pallet1 { get; set; }
        public double? Pallet1Temp { get; set; }
        public string TempRecorder2 { get; set; }
        public int? Pallet2 { get; set; }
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
        public ICollection<int> PalletsAtFront { get; set; }
        public ICollection<MobileLookupModel> Pallets { get; set; }
        public ICollection<MobileLookupModel> Ports { get; set; }
        public ICollection<MobileLookupModel> ContainerTypes { get; set; }
    }

    internal class MobileLookupModel
    {
        /// <summary>
        /// Json.NET matches names case-insensitively when reading, so "ID" and "Id" both fill this;
        /// it writes "ID".
        /// </summary>
        public int? ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Holds only ordered and dispatched quantities, so OrderLineModel's RemainingQuantity has no
    /// source here.
    /// </summary>
    internal class MobileDispatchOrderlineModel
    {
        public int? Id { get; set; }
        public string LineNo { get; set; }
        public string Product { get; set; }
        public int? OrderedQty { get; set; }
        public int? DispatchedQty { get; set; }
    }

    /// <summary>
    /// Carries no pallet status, unlike DispatchPalletModel.
    /// </summary>
    internal class MobileDispatchPalletModel
    {
        public int? Id { get; set; }
        public int? DispatchID { get; set; }
        public string PalletNumber { get; set; }
        public int? ProductId { get; set; }
        public string Product { get; set; }
        public int? Packs { get; set; }
        public string LineNo { get; set; }
        public string Location { get; set; }
        public bool? Dispatched { get; set; }
    }

    /// <summary>
    /// Shaped like OrderlineAllocatedPalletModel, whose two lists start empty; here a list absent
    /// from the reply reads as null.
    /// </summary>
    internal class MobileOrderlineAllocatedPalletModel
    {
        public int? DispatchId { get; set; }
        public int? FacilityId { get; set; }
        public ICollection<MobileOrderlineModel> OrderLines { get; set; }
        public ICollection<MobilePalletModel> AllocatedPallets { get; set; }
    }

    internal class MobilePreprintedReceiptModel
    {
        public int? ReceiptId { get; set; }
        public string PreprintedReceiptCode { get; set; }
        public int? SupplierId { get; set; }
        public string Supplier { get; set; }
        public int? DestinationFacilityId { get; set; }
        public string DestinationFacility { get; set; }
        public int? TransportCompanyId { get; set; }
        public string TransportCompany { get; set; }
        public int? RunTypeId { get; set; }
        public string ExternalLoadNumber { get; set; }
        public int? PalletQty { get; set; }
        public DateTime? HarvestDate { get; set; }
        public DateTime? ReceiptedDate { get; set; }
    }

    /// <summary>
    /// The leading underscores are part of the JSON names, as in MobileRequestModel, so the reply's
    /// members must be named "_PalletId" and so on to fill these.
    /// </summary>
    internal class MobilePreprintedReceiptProductModel
    {
        public int? _PalletId { get; set; }
        public int? _ProductId { get; set; }
        public string _PalletNumber { get; set; }
        public string _Product { get; set; }
        public int? _PackQty { get; set; }
        public double? _Weight { get; set; }
    }

    /// <summary>
    /// An upload of receipts made offline: the receipts, their bins and the bins' packs, tied
    /// together by ids.
    /// </summary>
    internal class PreprintedReceiptData
    {
        public ICollection<ReceiptHeader> Receipts { get; set; }
        public ICollection<ReceiptBin> Bins { get; set; }
        public ICollection<ReceiptPack> Packs { get; set; }
    }
}
