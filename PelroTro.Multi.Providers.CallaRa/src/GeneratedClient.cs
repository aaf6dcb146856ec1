#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"

// The server's clients, one method per operation the services call: "{Controller}_{Action}Async"
// goes to api/{Controller}/{Action}, by GET with query parameters when it takes only scalars,
// else by POST with the JSON body.
namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;

    internal class LoginClient : CallaRaApiClientBase
    {
        public LoginClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<LoginModel> Login_GetAsync(string userName, string password)
            => SendAsync<LoginModel>(HttpMethod.Get, $"api/Login/Get?userName={System.Uri.EscapeDataString(userName)}&password={System.Uri.EscapeDataString(password ?? "")}");
    }

    internal class MobileApplicationSettingsClient : CallaRaApiClientBase
    {
        public MobileApplicationSettingsClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<DalladexApplicationSettingsModel>> MobileApplicationSettings_GetDalladexApplicationSettingsAsync()
            => SendAsync<ICollection<DalladexApplicationSettingsModel>>(HttpMethod.Get, "api/MobileApplicationSettings/GetDalladexApplicationSettings");
    }

    internal class FacilityClient : CallaRaApiClientBase
    {
        public FacilityClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<Facility>> Facility_GetFacilitysAsync(MasterDataParameter body)
            => SendAsync<ICollection<Facility>>(HttpMethod.Post, "api/Facility/GetFacilitys", body);
    }

    internal class PalletTypeClient : CallaRaApiClientBase
    {
        public PalletTypeClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobilePalletTypeModel>> PalletType_GetPalletTypeMasterDataAsync(byte[] body)
            => SendAsync<ICollection<MobilePalletTypeModel>>(HttpMethod.Post, "api/PalletType/GetPalletTypeMasterData", body);
    }

    internal class MobileMasterDataClient : CallaRaApiClientBase
    {
        public MobileMasterDataClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileGraderModel>> MobileMasterData_GetGradersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileGraderModel>>(HttpMethod.Post, "api/MobileMasterData/GetGraders", body);

        public Task<ICollection<MobilePrinterModel>> MobileMasterData_GetPrintersAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePrinterModel>>(HttpMethod.Post, "api/MobileMasterData/GetPrinters", body);

        public Task<ICollection<PrintingStationModel>> MobileMasterData_GetPrintingStationsAsync(MobileRequestModel body)
            => SendAsync<ICollection<PrintingStationModel>>(HttpMethod.Post, "api/MobileMasterData/GetPrintingStations", body);
    }

    internal class MobilePalletClient : CallaRaApiClientBase
    {
        public MobilePalletClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<MobilePackEnquiryModel> MobilePallet_GetPackForEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobilePackEnquiryModel>(HttpMethod.Post, "api/MobilePallet/GetPackForEnquiry", body);

        public Task<ICollection<MobileTransactionDetails>> MobilePallet_GetTransactionDetailsForPackEnquiryAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransactionDetails>>(HttpMethod.Post, "api/MobilePallet/GetTransactionDetailsForPackEnquiry", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_GetPalletForEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/GetPalletForEnquiry", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_CreateNewPalletAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/CreateNewPallet", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_ScanPacksToPalletAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/ScanPacksToPallet", body);

        public Task<ICollection<MobileTransactionDetails>> MobilePallet_GetTransactionDetailsForEnquiryAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTransactionDetails>>(HttpMethod.Post, "api/MobilePallet/GetTransactionDetailsForEnquiry", body);

        public Task<MobilePalletEnquiryModel> MobilePallet_MovePacksToPalletByProductAsync(MobileRequestModel body)
            => SendAsync<MobilePalletEnquiryModel>(HttpMethod.Post, "api/MobilePallet/MovePacksToPalletByProduct", body);
    }

    internal class MobilePackingClient : CallaRaApiClientBase
    {
        public MobilePackingClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobilePackrunModel>> MobilePacking_GetPackrunsByGraderAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePackrunModel>>(HttpMethod.Post, "api/MobilePacking/GetPackrunsByGrader", body);

        public Task<ICollection<MobilePalletModel>> MobilePacking_GetTippedBinsForPackrunAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobilePalletModel>>(HttpMethod.Post, "api/MobilePacking/GetTippedBinsForPackrun", body);

        public Task<MobileResponseModel> MobilePacking_TipBinsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/TipBins", body);

        public Task<MobilePrintingStationDropDetails> MobilePacking_GetPrintingStationDropDetailsAsync(MobileRequestModel body)
            => SendAsync<MobilePrintingStationDropDetails>(HttpMethod.Post, "api/MobilePacking/GetPrintingStationDropDetails", body);

        public Task<MobileResponseModel> MobilePacking_RequestPrintjobAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePacking/RequestPrintjob", body);
    }

    internal class MobileDispatchClient : CallaRaApiClientBase
    {
        public MobileDispatchClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ICollection<MobileDispatchModel>> MobileDispatch_GetDispatchesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatches", body);

        public Task<ICollection<MobileDispatchOrderlineModel>> MobileDispatch_GetDispatchOrderlineListAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchOrderlineModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatchOrderlineList", body);

        public Task<ICollection<MobileDispatchPalletModel>> MobileDispatch_GetDispatchPalletListAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchPalletModel>>(HttpMethod.Post, "api/MobileDispatch/GetDispatchPalletList", body);

        public Task<MobileDispatchExportDetails> MobileDispatch_LoadDispatchExportDetailsAsync(MobileRequestModel body)
            => SendAsync<MobileDispatchExportDetails>(HttpMethod.Post, "api/MobileDispatch/LoadDispatchExportDetails", body);

        public Task<bool> MobileDispatch_SaveDispatchExportDetailsAsync(MobileRequestModel body)
            => SendAsync<bool>(HttpMethod.Post, "api/MobileDispatch/SaveDispatchExportDetails", body);

        public Task<string> MobileDispatch_UndispatchPalletAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobileDispatch/UndispatchPallet", body);

        public Task<string> MobileDispatch_DispatchPalletAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobileDispatch/DispatchPallet", body);

        public Task<MobileDispatchModel> MobileDispatch_CreateDispatchForOrderAsync(MobileRequestModel body)
            => SendAsync<MobileDispatchModel>(HttpMethod.Post, "api/MobileDispatch/CreateDispatchForOrder", body);

        public Task<ICollection<MobileDispatchOrderModel>> MobileDispatch_GetOrderListAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileDispatchOrderModel>>(HttpMethod.Post, "api/MobileDispatch/GetOrderList", body);

        public Task<string> MobileDispatch_UpdateDispatchDateAsync(MobileRequestModel body)
            => SendAsync<string>(HttpMethod.Post, "api/MobileDispatch/UpdateDispatchDate", body);

        public Task<MobileResponseModel> MobileDispatch_PrintLocalConsignmentNoteAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileDispatch/PrintLocalConsignmentNote", body);

        public Task<MobileResponseModel> MobileDispatch_ExportDispatchToSalesAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileDispatch/ExportDispatchToSales", body);

        public Task<MobileOrderlineAllocatedPalletModel> MobileDispatch_FetchDespatchOrderlineAndAllocatedDataAsync(MobileRequestModel body)
            => SendAsync<MobileOrderlineAllocatedPalletModel>(HttpMethod.Post, "api/MobileDispatch/FetchDespatchOrderlineAndAllocatedData", body);

        public Task<MobileResponseModel> MobileDispatch_DispatchLocatedPalletsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileDispatch/DispatchLocatedPallets", body);
    }

    internal class MobileLocationsClient : CallaRaApiClientBase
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

        public Task<ICollection<MobileLocationHeightModel>> MobileLocations_GetLocationHeightsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationHeightModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationHeights", body);

        public Task<ICollection<MobileLocationRowToLocationHeightModel>> MobileLocations_GetLocationRowToLocationHeightsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationRowToLocationHeightModel>>(HttpMethod.Post, "api/MobileLocations/GetLocationRowToLocationHeights", body);

        public Task<ICollection<MobileLocatedPalletModel>> MobileLocations_GetPalletsByLocationAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocatedPalletModel>>(HttpMethod.Post, "api/MobileLocations/GetPalletsByLocation", body);

        public Task<MobileResponseModel> MobileLocations_LocatePalletAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileLocations/LocatePallet", body);

        public Task<MobileLocationEnquiryResult> MobileLocations_LocationEnquiryAsync(MobileRequestModel body)
            => SendAsync<MobileLocationEnquiryResult>(HttpMethod.Post, "api/MobileLocations/LocationEnquiry", body);

        public Task<ICollection<MobileLocationMap>> MobileLocations_GetLocationMapsAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationMap>>(HttpMethod.Post, "api/MobileLocations/GetLocationMaps", body);

        public Task<ICollection<MobileLocationMapPallet>> MobileLocations_FetchPalletsForMapAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileLocationMapPallet>>(HttpMethod.Post, "api/MobileLocations/FetchPalletsForMap", body);

        public Task<MobileLocationMapPallet> MobileLocations_FetchLocationMapPalletAsync(MobileRequestModel body)
            => SendAsync<MobileLocationMapPallet>(HttpMethod.Post, "api/MobileLocations/FetchLocationMapPallet", body);

        public Task<MobileResponseModel> MobileLocations_MovePalletToNewLocationAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileLocations/MovePalletToNewLocation", body);

        public Task<ICollection<MobileTemperatureProbeModel>> MobileLocations_FetchLocationMapProbesAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileTemperatureProbeModel>>(HttpMethod.Post, "api/MobileLocations/FetchLocationMapProbes", body);

        public Task<MobileTemperatureProbeModel> MobileLocations_AddTemperatureProbeAsync(MobileRequestModel body)
            => SendAsync<MobileTemperatureProbeModel>(HttpMethod.Post, "api/MobileLocations/AddTemperatureProbe", body);

        public Task<MobileResponseModel> MobileLocations_RemoveTemperatureProbeAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobileLocations/RemoveTemperatureProbe", body);

        public Task<ICollection<MobileSubmissionModel>> MobileLocations_GetLocatedSubmissionsForLocatingAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSubmissionModel>>(HttpMethod.Post, "api/MobileLocations/GetLocatedSubmissionsForLocating", body);

        public Task<ICollection<MobileSubmissionLocationsModel>> MobileLocations_GetPalletsFromRoomAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSubmissionLocationsModel>>(HttpMethod.Post, "api/MobileLocations/GetPalletsFromRoom", body);

        public Task<ICollection<MobileSubmissionModel>> MobileLocations_GetSubmissionsInRoomAsync(MobileRequestModel body)
            => SendAsync<ICollection<MobileSubmissionModel>>(HttpMethod.Post, "api/MobileLocations/GetSubmissionsInRoom", body);
    }

    internal class MobilePrintingClient : CallaRaApiClientBase
    {
        public MobilePrintingClient(HttpClient httpClient) => HttpClient = httpClient;

        public Task<ApiQueryResultOfMobileCustomPalletCardFormat> MobilePrinting_GetCustomPalletCardFormatsAsync(MobileRequestModel body)
            => SendAsync<ApiQueryResultOfMobileCustomPalletCardFormat>(HttpMethod.Post, "api/MobilePrinting/GetCustomPalletCardFormats", body);

        public Task<ICollection<MobilePrinterPalletCardFormatCustomMapModel>> MobilePrinting_GetPrinterPalletCardFormatCustomMapsAsync()
            => SendAsync<ICollection<MobilePrinterPalletCardFormatCustomMapModel>>(HttpMethod.Get, "api/MobilePrinting/GetPrinterPalletCardFormatCustomMaps");

        public Task<ApiQueryResultOfMobilePLCNode> MobilePrinting_GetPalletCardPLCNodesAsync()
            => SendAsync<ApiQueryResultOfMobilePLCNode>(HttpMethod.Get, "api/MobilePrinting/GetPalletCardPLCNodes");

        public Task<ICollection<MobilePrinterModel>> MobilePrinting_GetPrintersAsync()
            => SendAsync<ICollection<MobilePrinterModel>>(HttpMethod.Get, "api/MobilePrinting/GetPrinters");

        public Task<MobileResponseModel> MobilePrinting_PrintPalletCardsAsync(MobileRequestModel body)
            => SendAsync<MobileResponseModel>(HttpMethod.Post, "api/MobilePrinting/PrintPalletCards", body);
    }
}
