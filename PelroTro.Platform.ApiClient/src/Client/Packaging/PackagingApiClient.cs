/*
 * Maps each packaging operation onto one ApiClientBase call whose route comes from the class and
 * method names. Renaming a method therefore changes the server action it reaches. List reads send
 * GET with the row version in the query; the others send the request model as a POST body. Each
 * reply is read into an ApiResult envelope. A non-success status throws SwaggerException before
 * any envelope is read.
 */
namespace PelroTro.Platform.ApiClient.Client.Packaging;

/// <summary>
/// The packaging operations the packaging services call (see ApiClientBase for routes and JSON).
/// Master data lists are read since a row version; the other operations take an ApiRequestModel
/// whose parameters the server reads by key.
/// </summary>
internal class PackagingApiClient(HttpClient httpClient) : ApiClientBase(httpClient)
{
    /// <summary>
    /// ListFacilitiesAsync(42) sends GET api/Packaging/ListFacilities?rowVersion=42. With null the
    /// parameter is dropped and the call becomes GET api/Packaging/ListFacilities.
    /// </summary>
    public Task<ApiResult<List<PackagingLookupApiModel>>> ListFacilitiesAsync(long? rowVersion)
        => GetAsync<ApiResult<List<PackagingLookupApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<GraderApiModel>>> ListGradersAsync(long? rowVersion)
        => GetAsync<ApiResult<List<GraderApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<PackagingLookupApiModel>>> ListPackagingSuppliersAsync(long? rowVersion)
        => GetAsync<ApiResult<List<PackagingLookupApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<PackagingMaterialApiModel>>> ListPackagingMaterialsAsync(long? rowVersion)
        => GetAsync<ApiResult<List<PackagingMaterialApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<PackagingLookupApiModel>>> ListPackagingMaterialTypesAsync(long? rowVersion)
        => GetAsync<ApiResult<List<PackagingLookupApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<ConsumptionLocationApiModel>>> ListConsumptionLocationsAsync(long? rowVersion)
        => GetAsync<ApiResult<List<ConsumptionLocationApiModel>>>(new { rowVersion });

    public Task<ApiResult<List<ConsumptionLocationTypeApiModel>>> ListConsumptionLocationTypesAsync(long? rowVersion)
        => GetAsync<ApiResult<List<ConsumptionLocationTypeApiModel>>>(new { rowVersion });

    /// <summary>
    /// Sends POST api/Packaging/GetPrinters with the request as a camelCase JSON body and no query
    /// string, even though it only reads data.
    /// </summary>
    public Task<ApiResult<PrintersApiModel>> GetPrintersAsync(ApiRequestModel request) => PostAsync<ApiResult<PrintersApiModel>>(request);

    /// <summary>
    /// Answers with the bare envelope, so only Success, Errors and Warnings come back.
    /// </summary>
    public Task<ApiResult> PrintPackagingSupplierReceiptItemAsync(ApiRequestModel request) => PostAsync<ApiResult>(request);

    public Task<ApiResult<int>> ReceiptPackagingItemAsync(ApiRequestModel request) => PostAsync<ApiResult<int>>(request);

    /// <summary>
    /// The bool in Content is a separate value from the envelope's Success flag.
    /// </summary>
    public Task<ApiResult<bool>> ReversePackagingSupplierReceiptItemAsync(ApiRequestModel request) => PostAsync<ApiResult<bool>>(request);

    public Task<ApiResult<bool>> ReversePackagingSupplierReceiptAsync(ApiRequestModel request) => PostAsync<ApiResult<bool>>(request);

    public Task<ApiResult<int>> UpsertPackagingSupplierReceiptAsync(ApiRequestModel request) => PostAsync<ApiResult<int>>(request);

    public Task<ApiResult<List<PackagingSupplierReceiptItemApiModel>>> ListPackagingSupplierReceiptItemsAsync(ApiRequestModel request)
        => PostAsync<ApiResult<List<PackagingSupplierReceiptItemApiModel>>>(request);

    public Task<ApiResult<List<PackagingSupplierReceiptApiModel>>> ListPackagingSupplierReceiptsAsync(ApiRequestModel request)
        => PostAsync<ApiResult<List<PackagingSupplierReceiptApiModel>>>(request);

    public Task<ApiResult<List<PackagingMaterialScanApiModel>>> ListPackagingMaterialScansAsync(ApiRequestModel request)
        => PostAsync<ApiResult<List<PackagingMaterialScanApiModel>>>(request);

    public Task<ApiResult<PackagingMaterialScanValidationApiModel>> UpdatePackagingMaterialScanAsync(ApiRequestModel request)
        => PostAsync<ApiResult<PackagingMaterialScanValidationApiModel>>(request);

    public Task<ApiResult> DeletePackagingMaterialScanAsync(ApiRequestModel request) => PostAsync<ApiResult>(request);

    public Task<ApiResult<PackagingInventoryItemApiModel>> ScanPackagingMaterialScanAsync(ApiRequestModel request)
        => PostAsync<ApiResult<PackagingInventoryItemApiModel>>(request);

    /// <summary>
    /// The setting comes back as a string in Content, and the caller has to parse it.
    /// </summary>
    public Task<ApiResult<string>> GetSettingAsync(ApiRequestModel request) => PostAsync<ApiResult<string>>(request);
}
