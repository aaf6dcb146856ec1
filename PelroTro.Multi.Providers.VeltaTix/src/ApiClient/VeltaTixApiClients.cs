// The server's HTTP clients, written by hand in place of the generated ones the services call:
// one method per operation they use. "{Controller}_{Action}Async" goes to api/{Controller}/{Action},
// by GET with query parameters when it takes only scalars, else by POST with the JSON body.
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// Holds only the sign-in call, the one operation in these clients that sends its arguments in
    /// the query string rather than as a body. Like every client here, it keeps the HttpClient it
    /// is given in the base class's HttpClient property and adds no state of its own.
    /// </summary>
    internal class LoginClient : VeltaTixApiClientBase
    {
        /// <summary>
        /// Assigns the base class's HttpClient; nothing here checks the argument, so a null is
        /// stored as is.
        /// </summary>
        public LoginClient(HttpClient httpClient) => HttpClient = httpClient;

        /// <summary>
        /// Both values are percent-encoded with Uri.EscapeDataString, so a userName of "a b&amp;c"
        /// is sent as a%20b%26c and an &amp; or = in a value stays inside its parameter. A null
        /// password becomes an empty value; a null userName is not replaced, and EscapeDataString
        /// throws ArgumentNullException while the path is built, before SendAsync is reached.
        /// </summary>
        public Task<LoginModel> Login_GetAsync(string userName, string password)
            => SendAsync<LoginModel>(HttpMethod.Get, $"api/Login/Get?userName={System.Uri.EscapeDataString(userName)}&password={System.Uri.EscapeDataString(password ?? "")}");
    }

    /// <summary>
    /// Like LoginClient it uses a plain Model type rather than a Mobile-prefixed one, and its
    /// request type, MasterDataParameter, is shared with
    /// MobileMasterData_GetProductToPalletTypesAsync.
    /// </summary>
    internal class FacilityClient : VeltaTixApiClientBase
    {
        public FacilityClient(HttpClient httpClient) => HttpClient = httpClient;

        /// <summary>
        /// Returns SendAsync's task directly, with no await or try, so any exception or faulted
        /// task from SendAsync reaches the caller unchanged; the same holds for every method in
        /// these clients.
        /// </summary>
        public Task<ICollection<FacilityModel>> Facility_GetAsync(MasterDataParameter body)
            => SendAsync<ICollection<FacilityModel>>(HttpMethod.Post, "api/Facility/Get", body);
    }

    /// <summary>
    /// Ten of its eleven calls post a MobileRequestModel; GetProductToPalletTypes is the exception
    /// and posts the MasterDataParameter that FacilityClient also uses. Every call in this class
    /// returns a collection.
    /// </summary>
    internal class MobileMasterDataClient : VeltaTixApiClientBase
    {
        public MobileMasterDataClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileGraderModel>> MobileMasterData_GetGradersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileGraderModel>>(HttpMethod.Post, "api/MobileMasterData/GetGraders", body);

        public Task<ICollection<MobilePalletTypeModel>> MobileMasterData_GetPalletTypesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletTypeModel>>(HttpMethod.Post, "api/MobileMasterData/GetPalletTypes", body);

        public Task<ICollection<MobileProductToPalletTypeModel>> MobileMasterData_GetProductToPalletTypesAsync(MasterDataParameter body)
            => SendAsync<ICollection<MobileProductToPalletTypeModel>>(HttpMethod.Post, "api/MobileMasterData/GetProductToPalletTypes", body);

        /// <summary>
        /// MobileSupplierModel is also what
        /// MobileSupplierReceipt_FetchSuppliersForHarvestPlansAsync returns, so a change to that
        /// model touches both endpoints.
        /// </summary>
        public Task<ICollection<MobileSupplierModel>> MobileMasterData_GetSuppliersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSupplierModel>>(HttpMethod.Post, "api/MobileMasterData/GetSuppliers", body);

        public Task<ICollection<MobileTransportCompanyModel>> MobileMasterData_GetTransportCompaniesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransportCompanyModel>>(HttpMethod.Post, "api/MobileMasterData/GetTransportCompanies", body);

        public Task<ICollection<MobileIntendedRunTypeModel>> MobileMasterData_GetIntendedRunTypesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileIntendedRunTypeModel>>(HttpMethod.Post, "api/MobileMasterData/GetIntendedRunTypes", body);

        public Task<ICollection<MobilePickRateModel>> MobileMasterData_GetPickRatesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePickRateModel>>(HttpMethod.Post, "api/MobileMasterData/GetPickRates", body);

        public Task<ICollection<MobilePickerModel>> MobileMasterData_GetPickersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePickerModel>>(HttpMethod.Post, "api/MobileMasterData/GetPickers", body);

        /// <summary>
        /// Returns PrintingStation, without the Mobile prefix and Model suffix the other result
        /// types in this class carry.
        /// </summary>
        public Task<ICollection<PrintingStation>> MobileMasterData_GetPrintingStationsAsync(MobileRequestModel body)
            => SendAsync<ICollection<PrintingStation>>(HttpMethod.Post, "api/MobileMasterData/GetPrintingStations", body);

        public Task<ICollection<MobileHandlingUnitModel>> MobileMasterData_GetHandlingUnitsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileHandlingUnitModel>>(HttpMethod.Post, "api/MobileMasterData/GetHandlingUnits", body);

        public Task<ICollection<MobileTemperatureTypeModel>> MobileMasterData_GetTemperatureTypesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTemperatureTypeModel>>(HttpMethod.Post, "api/MobileMasterData/GetTemperatureTypes", body);
    }

    /// <summary>
    /// Pallet and pack operations, every one posting a MobileRequestModel and none sent by GET.
    /// </summary>
    internal class MobilePalletClient : VeltaTixApiClientBase
    {
        public MobilePalletClient(HttpClient httpClient) => HttpClient = httpClient;

        /// <summary>
        /// Returns the pack model bare, whereas GetPalletForEnquiry wraps its pallet model in
        /// MobileReturnResponseOfMobilePalletEnquiryModel, so callers of the two unpack their
        /// results differently.
        /// </summary>
        public Task<MobilePackEnquiryModel> MobilePallet_GetPackForEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobilePackEnquiryModel>(HttpMethod.Post, "api/MobilePallet/GetPackForEnquiry", body);

        /// <summary>
        /// Yields the same MobileTransactionDetails collection type as
        /// GetTransactionDetailsForEnquiryAsync, so a change to MobileTransactionDetails affects
        /// both endpoints.
        /// </summary>
        public Task<ICollection<MobileTransactionDetails>> MobilePallet_GetTransactionDetailsForPackEnquiryAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransactionDetails>>(HttpMethod.Post, "api/MobilePallet/GetTransactionDetailsForPackEnquiry", body);

        public Task<MobileReturnResponseOfMobilePalletEnquiryModel> MobilePallet_GetPalletForEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfMobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/GetPalletForEnquiry", body);

        /// <summary>
        /// CreateNewPallet, ScanPacksToPallet and MovePacksToPalletByProduct answer with
        /// MobilePalletEnquiryModel, the same type as each element in the list that
        /// CreatePackAndPalletise returns, so pallet enquiry data has one shape across these flows.
        /// </summary>
        public Task<MobilePalletEnquiryModel> MobilePallet_CreateNewPalletAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/CreateNewPallet", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_ScanPacksToPalletAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/ScanPacksToPallet", body);

        /// <summary>
        /// WastePacks, DowngradePacks and ChangePalletType each come back as a bare string instead
        /// of a response model; whatever that string carries is left for the caller to interpret.
        /// </summary>
        public Task<string> MobilePallet_WastePacksAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobilePallet/WastePacks", body);

        public Task<string> MobilePallet_DowngradePacksAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobilePallet/DowngradePacks", body);

        public Task<string> MobilePallet_ChangePalletTypeAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobilePallet/ChangePalletType", body);

        public Task<ICollection<MobileTransactionDetails>> MobilePallet_GetTransactionDetailsForEnquiryAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransactionDetails>>(HttpMethod.Post, "api/MobilePallet/GetTransactionDetailsForEnquiry", body);

        /// <summary>
        /// GetPalletForPalletWeight and UpdatePalletWeight both yield MobilePalletModel, so the
        /// object read before an edit has the same shape as the one returned after the update.
        /// </summary>
        public Task<MobilePalletModel> MobilePallet_GetPalletForPalletWeightAsync(MobileRequestModel body)
            => SendAsync<MobilePalletModel>(HttpMethod.Post, "api/MobilePallet/GetPalletForPalletWeight", body);

        public Task<MobilePalletModel> MobilePallet_UpdatePalletWeightAsync(MobileRequestModel body)
            => SendAsync<MobilePalletModel>(HttpMethod.Post, "api/MobilePallet/UpdatePalletWeight", body);

        /// <summary>
        /// GetPalletForPalletTemps, GetTempsForHarvestEvent and UpdatePalletTemps all yield
        /// MobilePalletTempModel, so temperatures read by pallet or by harvest event come back in
        /// the same shape the update returns.
        /// </summary>
        public Task<MobilePalletTempModel> MobilePallet_GetPalletForPalletTempsAsync(MobileRequestModel body)
            => SendAsync<MobilePalletTempModel>(HttpMethod.Post, "api/MobilePallet/GetPalletForPalletTemps", body);

        public Task<MobilePalletTempModel> MobilePallet_GetTempsForHarvestEventAsync(MobileRequestModel body)
            => SendAsync<MobilePalletTempModel>(HttpMethod.Post, "api/MobilePallet/GetTempsForHarvestEvent", body);

        public Task<MobilePalletTempModel> MobilePallet_UpdatePalletTempsAsync(MobileRequestModel body)
            => SendAsync<MobilePalletTempModel>(HttpMethod.Post, "api/MobilePallet/UpdatePalletTemps", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_MovePacksToPalletByProductAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/MovePacksToPalletByProduct", body);
    }

    /// <summary>
    /// Packrun, bin tipping, pack creation and label printing calls. Tipping and un-tipping return
    /// MobileReturnResponseOfString, pack weight, delete and print calls return
    /// MobileResponseModel, and bin lists come back as MobilePalletModel collections.
    /// </summary>
    internal class MobilePackingClient : VeltaTixApiClientBase
    {
        public MobilePackingClient(HttpClient httpClient) => HttpClient = httpClient;

        /// <summary>
        /// GetPackrunsForGraderAsync and GetPackrunsAsync both return MobilePackrunModel
        /// collections from the same request type; only the route differs.
        /// </summary>
        public Task<ICollection<MobilePackrunModel>> MobilePacking_GetPackrunsForGraderAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePackrunModel>>(HttpMethod.Post, "api/MobilePacking/GetPackrunsForGrader", body);

        public Task<ICollection<MobilePalletModel>> MobilePacking_GetTippedBinsForPackrunAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletModel>>(HttpMethod.Post, "api/MobilePacking/GetTippedBinsForPackrun", body);

        /// <summary>
        /// Unlike the list calls around it, this returns a single MobilePalletModel, the same type
        /// as each element of GetTippedBinsForPackrun and GetBinsForTipping.
        /// </summary>
        public Task<MobilePalletModel> MobilePacking_LoadBinToPartTipAsync(MobileRequestModel body)
            => SendAsync<MobilePalletModel>(HttpMethod.Post, "api/MobilePacking/LoadBinToPartTip", body);

        public Task<MobileReturnResponseOfString> MobilePacking_UnTipBinsAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfString>(HttpMethod.Post, "api/MobilePacking/UnTipBins", body);

        public Task<MobileReturnResponseOfString> MobilePacking_TipPartPalletAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfString>(HttpMethod.Post, "api/MobilePacking/TipPartPallet", body);

        public Task<MobileReturnResponseOfString> MobilePacking_TipPartBinAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfString>(HttpMethod.Post, "api/MobilePacking/TipPartBin", body);

        public Task<MobileReturnResponseOfString> MobilePacking_TipBinsAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfString>(HttpMethod.Post, "api/MobilePacking/TipBins", body);

        public Task<ICollection<MobilePalletModel>> MobilePacking_GetBinsForTippingAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletModel>>(HttpMethod.Post, "api/MobilePacking/GetBinsForTipping", body);

        /// <summary>
        /// GetProductForPackrunByPrintingStationId and GetProductsForPackrun share both request and
        /// result types; despite the singular name, the first also returns a collection.
        /// </summary>
        public Task<ICollection<MobileBinFillProductPackjobModel>> MobilePacking_GetProductForPackrunByPrintingStationIdAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileBinFillProductPackjobModel>>(HttpMethod.Post, "api/MobilePacking/GetProductForPackrunByPrintingStationId", body);

        public Task<ICollection<MobileBinFillProductPackjobModel>> MobilePacking_GetProductsForPackrunAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileBinFillProductPackjobModel>>(HttpMethod.Post, "api/MobilePacking/GetProductsForPackrun", body);

        public Task<ICollection<MobilePackrunModel>> MobilePacking_GetPackrunsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePackrunModel>>(HttpMethod.Post, "api/MobilePacking/GetPackruns", body);

        /// <summary>
        /// The only call in this class whose result wraps a list,
        /// MobileReturnResponseOfListOfMobilePalletEnquiryModel, so one request can come back with
        /// several pallet enquiry models.
        /// </summary>
        public Task<MobileReturnResponseOfListOfMobilePalletEnquiryModel> MobilePacking_CreatePackAndPalletiseAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfListOfMobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePacking/CreatePackAndPalletise", body);

        public Task<MobileResponseModel> MobilePacking_UpdatePackWeightAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/UpdatePackWeight", body);

        public Task<MobileResponseModel> MobilePacking_DeletePackAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/DeletePack", body);

        /// <summary>
        /// Returns MobilePrintingStationDropDetails, a type used by no other call in these clients.
        /// </summary>
        public Task<MobilePrintingStationDropDetails> MobilePacking_GetPrintingStationDropDetailsAsync(MobileRequestModel body)
            => SendAsync<MobilePrintingStationDropDetails>(HttpMethod.Post, "api/MobilePacking/GetPrintingStationDropDetails", body);

        public Task<MobileResponseModel> MobilePacking_RequestPrintjobAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/RequestPrintjob", body);

        public Task<MobileResponseModel> MobilePacking_PrintInnerPackLabelAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/PrintInnerPackLabel", body);
    }

    /// <summary>
    /// Label and card printing setup. Two calls, GetCustomerGroups and GetPackLabels, take no
    /// argument and so are sent as GET with no query string; the rest post a MobileRequestModel.
    /// </summary>
    internal class MobilePrintingClient : VeltaTixApiClientBase
    {
        public MobilePrintingClient(HttpClient httpClient) => HttpClient = httpClient;

        /// <summary>
        /// One of the three GET calls in these clients, alongside GetPackLabels and Login_GetAsync,
        /// and one of the two sent without any parameters.
        /// </summary>
        public Task<ICollection<MobileCustomerGroupModel>> MobilePrinting_GetCustomerGroupsAsync()
            => SendAsync<ICollection<MobileCustomerGroupModel>>(HttpMethod.Get, "api/MobilePrinting/GetCustomerGroups");

        /// <summary>
        /// Result is a bare int rather than a model, the only int-typed result in these clients.
        /// </summary>
        public Task<int> MobilePrinting_GetLabelPrinterDefaultsAsync(MobileRequestModel body)
            => SendAsync<int>(HttpMethod.Post, "api/MobilePrinting/GetLabelPrinterDefaults", body);

        public Task<ICollection<MobilePackLabelModel>> MobilePrinting_GetPackLabelsAsync()
            => SendAsync<ICollection<MobilePackLabelModel>>(HttpMethod.Get, "api/MobilePrinting/GetPackLabels");

        public Task<ICollection<MobilePalletCardFormatModel>> MobilePrinting_GetPalletCardFormatsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletCardFormatModel>>(HttpMethod.Post, "api/MobilePrinting/GetPalletCardFormats", body);

        public Task<ICollection<MobilePalletCardTypeModel>> MobilePrinting_GetPalletCardTypesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletCardTypeModel>>(HttpMethod.Post, "api/MobilePrinting/GetPalletCardTypes", body);

        public Task<ICollection<MobilePrinterModel>> MobilePrinting_GetPrintersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePrinterModel>>(HttpMethod.Post, "api/MobilePrinting/GetPrinters", body);

        /// <summary>
        /// PrintPackLabels and PrintPalletCards both report through MobileResponseModel, the same
        /// result type as the print calls in MobilePackingClient.
        /// </summary>
        public Task<MobileResponseModel> MobilePrinting_PrintPackLabelsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePrinting/PrintPackLabels", body);

        public Task<MobileResponseModel> MobilePrinting_PrintPalletCardsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePrinting/PrintPalletCards", body);
    }

    /// <summary>
    /// Storage location lookups and pallet placement. Rooms, rows, columns and the row-to-column
    /// links are separate calls, each posted with a MobileRequestModel and each returning its own
    /// collection type.
    /// </summary>
    internal class MobileLocationsClient : VeltaTixApiClientBase
    {
        public MobileLocationsClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileLocationRoomModel>> MobileLocations_GetLocationRoomsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationRoomModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationRooms", body);

        public Task<ICollection<MobileLocationRowModel>> MobileLocations_GetLocationRowsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationRowModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationRows", body);

        public Task<ICollection<MobileLocationColumnModel>> MobileLocations_GetLocationColumnsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationColumnModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationColumns", body);

        public Task<ICollection<MobileLocationRowToLocationColumnModel>> MobileLocations_GetLocationRowToLocationColumnsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationRowToLocationColumnModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationRowToLocationColumns", body);

        /// <summary>
        /// GetPalletsByLocation returns MobileLocatedPalletModel, while the map calls below return
        /// MobileLocationMapPallet; the two pallet shapes are distinct types.
        /// </summary>
        public Task<ICollection<MobileLocatedPalletModel>> MobileLocations_GetPalletsByLocationAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocatedPalletModel>>(HttpMethod.Post, "api/MobileLocations/GetPalletsByLocation", body);

        /// <summary>
        /// LocatePallet and MovePalletsToNewLocation both return MobileResponseModel rather than a
        /// pallet model.
        /// </summary>
        public Task<MobileResponseModel> MobileLocations_LocatePalletAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileLocations/LocatePallet", body);

        public Task<MobileLocationEnquiryResult> MobileLocations_LocationEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobileLocationEnquiryResult>(HttpMethod.Post, "api/MobileLocations/LocationEnquiry", body);

        public Task<ICollection<MobileLocationMap>> MobileLocations_GetLocationMapsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationMap>>(HttpMethod.Post, "api/MobileLocations/GetLocationMaps", body);

        /// <summary>
        /// FetchPalletsForMap returns a collection and FetchLocationMapPallet a single item of the
        /// same MobileLocationMapPallet type.
        /// </summary>
        public Task<ICollection<MobileLocationMapPallet>> MobileLocations_FetchPalletsForMapAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationMapPallet>>(HttpMethod.Post, "api/MobileLocations/FetchPalletsForMap", body);

        public Task<MobileLocationMapPallet> MobileLocations_FetchLocationMapPalletAsync(MobileRequestModel body)
            => SendAsync<MobileLocationMapPallet>(HttpMethod.Post, "api/MobileLocations/FetchLocationMapPallet", body);

        public Task<MobileResponseModel> MobileLocations_MovePalletsToNewLocationAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileLocations/MovePalletsToNewLocation", body);
    }

    /// <summary>
    /// Lists come back as model collections, LoadDispatchExportDetails and
    /// FetchDespatchOrderlineAndAllocatedData as single models, SaveDispatchExportDetails as a
    /// bool, DispatchPallet and UndispatchPallet as strings, and DispatchLocatedPallets as a
    /// MobileResponseModel.
    /// </summary>
    internal class MobileDispatchClient : VeltaTixApiClientBase
    {
        public MobileDispatchClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileDispatchModel>> MobileDispatch_GetDispatchesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatches", body);

        /// <summary>
        /// LoadDispatchExportDetails yields MobileDispatchExportDetails, while
        /// SaveDispatchExportDetails posts a MobileRequestModel, not that type, and gets back only
        /// a bool.
        /// </summary>
        public Task<MobileDispatchExportDetails> MobileDispatch_LoadDispatchExportDetailsAsync(MobileRequestModel body)
            => SendAsync<MobileDispatchExportDetails>(HttpMethod.Post, "api/MobileDispatch/LoadDispatchExportDetails", body);

        public Task<bool> MobileDispatch_SaveDispatchExportDetailsAsync(MobileRequestModel body)
            => SendAsync<bool>(HttpMethod.Post, "api/MobileDispatch/SaveDispatchExportDetails", body);

        public Task<ICollection<MobileDispatchOrderlineModel>> MobileDispatch_GetDispatchOrderlineListAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchOrderlineModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatchOrderlineList", body);

        public Task<ICollection<MobileDispatchPalletModel>> MobileDispatch_GetDispatchPalletListAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchPalletModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatchPalletList", body);

        public Task<string> MobileDispatch_DispatchPalletAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobileDispatch/DispatchPallet", body);

        public Task<string> MobileDispatch_UndispatchPalletAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobileDispatch/UndispatchPallet", body);

        public Task<MobileOrderlineAllocatedPalletModel> MobileDispatch_FetchDespatchOrderlineAndAllocatedDataAsync(MobileRequestModel body)
            => SendAsync<MobileOrderlineAllocatedPalletModel>(HttpMethod.Post, "api/MobileDispatch/FetchDespatchOrderlineAndAllocatedData", body);

        public Task<MobileResponseModel> MobileDispatch_DispatchLocatedPalletsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileDispatch/DispatchLocatedPallets", body);
    }

    /// <summary>
    /// SyncOrder is the one call here that posts a MobileOrderModel, the same type GetOrders
    /// returns, so an order read from the server can be sent back as the body; the others post a
    /// MobileRequestModel.
    /// </summary>
    internal class MobileOrderClient : VeltaTixApiClientBase
    {
        public MobileOrderClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileOrderModel>> MobileOrder_GetOrdersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileOrderModel>>(HttpMethod.Post, "api/MobileOrder/GetOrders", body);

        public Task<ICollection<MobileCustomerModel>> MobileOrder_GetOrderCustomersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileCustomerModel>>(HttpMethod.Post, "api/MobileOrder/GetOrderCustomers", body);

        public Task<ICollection<MobileProductModel>> MobileOrder_GetOrderProductsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileProductModel>>(HttpMethod.Post, "api/MobileOrder/GetOrderProducts", body);

        /// <summary>
        /// The result wraps the order in MobileReturnResponseOfMobileOrderModel rather than
        /// returning it bare, as GetOrders does with its elements.
        /// </summary>
        public Task<MobileReturnResponseOfMobileOrderModel> MobileOrder_SyncOrderAsync(MobileOrderModel body)
            => SendAsync<MobileReturnResponseOfMobileOrderModel>(HttpMethod.Post, "api/MobileOrder/SyncOrder", body);

        public Task<MobileCustomerProductListModel> MobileOrder_GetCustomerProductsAsync(MobileRequestModel body)
            => SendAsync<MobileCustomerProductListModel>(HttpMethod.Post, "api/MobileOrder/GetCustomerProducts", body);

        public Task<ICollection<MobileOrderTemplateModel>> MobileOrder_GetOrderTemplatesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileOrderTemplateModel>>(HttpMethod.Post, "api/MobileOrder/GetOrderTemplates", body);

        /// <summary>
        /// Returns MobileReturnResponseOfDecimal rather than a bare number, unlike
        /// GetLabelPrinterDefaults, which returns its int bare.
        /// </summary>
        public Task<MobileReturnResponseOfDecimal> MobileOrder_GetCustomerProductLastPriceAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfDecimal>(HttpMethod.Post, "api/MobileOrder/GetCustomerProductLastPrice", body);
    }

    /// <summary>
    /// Several results reuse types from other clients: FetchSuppliersForHarvestPlans returns
    /// MobileSupplierModel like MobileMasterData_GetSuppliers,
    /// FetchProductsForReceiptProductSelection returns MobileProductModel like
    /// MobileOrder_GetOrderProducts, and FetchPalletsForReceipt returns MobilePalletModel like the
    /// packing bin lists.
    /// </summary>
    internal class MobileSupplierReceiptClient : VeltaTixApiClientBase
    {
        public MobileSupplierReceiptClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileSupplierReceiptModel>> MobileSupplierReceipt_GetSupplierReceiptsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSupplierReceiptModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/GetSupplierReceipts", body);

        /// <summary>
        /// Returns a single MobileSupplierReceiptModel, the element type that GetSupplierReceipts
        /// lists.
        /// </summary>
        public Task<MobileSupplierReceiptModel> MobileSupplierReceipt_CreateSupplierReceiptAsync(MobileRequestModel body)
            => SendAsync<MobileSupplierReceiptModel>(HttpMethod.Post, "api/MobileSupplierReceipt/CreateSupplierReceipt", body);

        public Task<ICollection<MobilePalletModel>> MobileSupplierReceipt_FetchPalletsForReceiptAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchPalletsForReceipt", body);

        /// <summary>
        /// FetchSupplierModulesForSupplier and FetchSupplierModulesForHarvestPlans yield the same
        /// MobileSupplierModuleModel collection from the same request type; only the route differs.
        /// </summary>
        public Task<ICollection<MobileSupplierModuleModel>> MobileSupplierReceipt_FetchSupplierModulesForSupplierAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSupplierModuleModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchSupplierModulesForSupplier", body);

        public Task<ICollection<MobileSupplierModel>> MobileSupplierReceipt_FetchSuppliersForHarvestPlansAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSupplierModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchSuppliersForHarvestPlans", body);

        public Task<ICollection<MobileSupplierModuleModel>> MobileSupplierReceipt_FetchSupplierModulesForHarvestPlansAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSupplierModuleModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchSupplierModulesForHarvestPlans", body);

        public Task<ICollection<MobileProductModel>> MobileSupplierReceipt_FetchProductsForReceiptProductSelectionAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileProductModel>>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchProductsForReceiptProductSelection", body);

        /// <summary>
        /// Returns MobileReturnResponseOfString, the wrapper the tipping calls in
        /// MobilePackingClient also use.
        /// </summary>
        public Task<MobileReturnResponseOfString> MobileSupplierReceipt_CreateSupplierReceiptProductAsync(MobileRequestModel body)
            => SendAsync<MobileReturnResponseOfString>(HttpMethod.Post, "api/MobileSupplierReceipt/CreateSupplierReceiptProduct", body);

        public Task<MobileReceiptProductSelectDetailModel> MobileSupplierReceipt_FetchLabelDataCustGroupPickRateAsync(MobileRequestModel body)
            => SendAsync<MobileReceiptProductSelectDetailModel>(HttpMethod.Post, "api/MobileSupplierReceipt/FetchLabelDataCustGroupPickRate", body);
    }

    /// <summary>
    /// Transfer receipt calls, each posting a MobileRequestModel. CreateReceiptedPallet shares its
    /// MobilePalletScanReturnModel result with
    /// MobilePreprintedReceipt_CreateReceiptedBinUnitsAsync.
    /// </summary>
    internal class MobileTransferReceiptClient : VeltaTixApiClientBase
    {
        public MobileTransferReceiptClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileTransferReceiptModel>> MobileTransferReceipt_GetTransferReceiptsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransferReceiptModel>>(HttpMethod.Post, "api/MobileTransferReceipt/GetTransferReceipts", body);

        public Task<MobilePalletScanReturnModel> MobileTransferReceipt_CreateReceiptedPalletAsync(MobileRequestModel body)
            => SendAsync<MobilePalletScanReturnModel>(HttpMethod.Post, "api/MobileTransferReceipt/CreateReceiptedPallet", body);

        public Task<ICollection<MobileTransferReceiptProductModel>> MobileTransferReceipt_GetTransferReceiptProductsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransferReceiptProductModel>>(HttpMethod.Post, "api/MobileTransferReceipt/GetTransferReceiptProducts", body);

        /// <summary>
        /// Returns a single MobileTransferReceiptModel, the element type of GetTransferReceipts.
        /// </summary>
        public Task<MobileTransferReceiptModel> MobileTransferReceipt_CreateTransferReceiptAsync(MobileRequestModel body)
            => SendAsync<MobileTransferReceiptModel>(HttpMethod.Post, "api/MobileTransferReceipt/CreateTransferReceipt", body);
    }

    /// <summary>
    /// All calls but UploadReceiptData post a MobileRequestModel; that one posts a
    /// PreprintedReceiptData, a type no other call in these clients uses.
    /// </summary>
    internal class MobilePreprintedReceiptClient : VeltaTixApiClientBase
    {
        public MobilePreprintedReceiptClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobilePreprintedReceiptModel>> MobilePreprintedReceipt_GetPreprintedReceiptsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePreprintedReceiptModel>>(HttpMethod.Post, "api/MobilePreprintedReceipt/GetPreprintedReceipts", body);

        public Task<ICollection<MobilePreprintedReceiptProductModel>> MobilePreprintedReceipt_GetPreprintedReceiptProductsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePreprintedReceiptProductModel>>(HttpMethod.Post, "api/MobilePreprintedReceipt/GetPreprintedReceiptProducts", body);

        public Task<MobilePreprintedReceiptModel> MobilePreprintedReceipt_CreatePreprintedReceiptAsync(MobileRequestModel body)
            => SendAsync<MobilePreprintedReceiptModel>(HttpMethod.Post, "api/MobilePreprintedReceipt/CreatePreprintedReceipt", body);

        /// <summary>
        /// Shares MobilePalletScanReturnModel with
        /// MobileTransferReceipt_CreateReceiptedPalletAsync, so both receipt flows get their scan
        /// results in one shape.
        /// </summary>
        public Task<MobilePalletScanReturnModel> MobilePreprintedReceipt_CreateReceiptedBinUnitsAsync(MobileRequestModel body)
            => SendAsync<MobilePalletScanReturnModel>(HttpMethod.Post, "api/MobilePreprintedReceipt/CreateReceiptedBinUnits", body);

        public Task<MobileResponseModel> MobilePreprintedReceipt_DeleteReceiptedBinAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePreprintedReceipt/DeleteReceiptedBin", body);

        /// <summary>
        /// PreprintedReceiptData is the body type here, its only use in these clients; like
        /// DeleteReceiptedBin, this call reports through MobileResponseModel.
        /// </summary>
        public Task<MobileResponseModel> MobilePreprintedReceipt_UploadReceiptDataAsync(PreprintedReceiptData body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePreprintedReceipt/UploadReceiptData", body);
    }
}
