/*
 * Wraps the packaging material scan endpoints: listing scans for a grader and status, updating a
 * scan with validation, deleting a scan, looking up inventory by barcode, and reading a system
 * setting. Each call checks connectivity, builds a fresh request of named parameters, creates a
 * new API client over the base class's HTTP client, and maps the response content into local
 * models. A response with Success false becomes a PlatformApiException carrying the server's
 * Errors. The surrounding catch then rewraps it, so failures inside the try reach callers as a new
 * PlatformApiException.
 */
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.ApiClient.Services.Extensions;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Interfaces;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Models;
using PackagingApi = PelroTro.Platform.ApiClient.Client.Packaging;

namespace PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials
{
    internal class PackagingMaterialScanClient : BasePackagingService, IPackagingMaterialScanClient
    {
        public PackagingMaterialScanClient(IPlatformApiService apiService) : base(apiService)
        {
        }


        public async Task<List<PackagingMaterialScanLookupModel>> GetPackagingMaterialScans(
       int graderId,
       ScanStatus.Index scanStatusId)
        {
            // Runs before the try, so any exception it raises reaches the caller as is and is not
            // rewrapped below.
            CheckInternetAccess();
            try
            {
                //Build the request object
                var requestModel = new PackagingApi.ApiRequestModel();
                requestModel.SetParameter("GraderId", graderId);
                // The enum is sent as its underlying integer.
                requestModel.SetParameter("ScanStatusId", (int)scanStatusId);
                // A new API client is built for each call over the base class's HTTP client.
                var apiClient = new PackagingApi.PackagingApiClient(GetHttpClient());
                var response = await apiClient.ListPackagingMaterialScansAsync(requestModel);
                if (!response.Success)
                {
                    throw new PlatformApiException()
                    {
                        Errors = response.Errors
                    };
                }

                // Each server item maps one to one. DeletedDateTime is copied into DeletedDate,
                // which lets callers tell deleted rows apart. A null Content makes Select throw,
                // and the catch below rewraps that.
                return response.Content.Select(item => new PackagingMaterialScanLookupModel
                {
                    Id = item.Id,
                    BatchNumber = item.BatchNumber,
                    PackagingMaterialId = item.PackagingMaterialId,
                    PackagingSupplierId = item.PackagingSupplierId,
                    GraderId = item.GraderId,
                    ConsumptionLocationId = item.ConsumptionLocationId,
                    ScanDateTime = item.ScanDateTime,
                    AvailableQuantity = item.AvailableQuantity,
                    RowVersionNumeric = item.RowVersionNumeric,
                    DeletedDate = item.DeletedDateTime
                }).ToList();
            }
            catch (Exception ex)
            {
                // The new exception receives only the caught exception's message, including when
                // the caught one is the PlatformApiException thrown above with Errors set.
                throw new PlatformApiException(ex.Message);
            }
        }

        /// <summary>
        /// Sends every editable field of the scan plus the control flags, with PersonId as the
        /// acting user. Returns the server's validation verdict together with any materials and
        /// earlier scans it matched.
        /// </summary>
        public async Task<PackagingMaterialScanValidationModel> UpdatePackagingMaterialScan(UpdatePackagingMaterialScanModel scan)
        {
            CheckInternetAccess();
            try
            {
                var requestModel = new PackagingApi.ApiRequestModel();
                requestModel.SetParameter("SkipValidation", scan.SkipValidation);
                requestModel.SetParameter("FacilityId", scan.FacilityId);
                requestModel.SetParameter("PackagingMaterialScanId", scan.PackagingMaterialScanId);
                requestModel.SetParameter("PackagingMaterialId", scan.PackagingMaterialId);
                requestModel.SetParameter("PackagingSupplierId", scan.PackagingSupplierId);
                requestModel.SetParameter("GraderId", scan.GraderId);
                requestModel.SetParameter("ConsumptionLocationId", scan.ConsumptionLocationId);
                // A null barcode is sent as an empty string, and the nullable quantities below
                // fall back to 0, so these parameters always carry a value.
                requestModel.SetParameter("Barcode", scan.Barcode ?? string.Empty);
                requestModel.SetParameter("AvailableQuantity", scan.AvailableQuantity ?? 0);
                requestModel.SetParameter("ScanQuantity", scan.AvailableQuantity ?? 0 );
                requestModel.SetParameter("BatchNumber", scan.BatchNumber);
                requestModel.SetParameter("ScanDateTime", scan.ScanDateTime);
                requestModel.SetParameter("ScanOutDateTime", scan.ScanOutDateTime);
                requestModel.SetParameter("ScanStatusId", (int)scan.ScanStatusId);
                requestModel.SetParameter("RemovalQuantity", scan.RemovalQuantity ?? 0);
                requestModel.SetParameter("IsUseStandaloneBatchTracking", scan.IsUseStandaloneBatchTracking);
                requestModel.SetParameter("IsCompleteExisting", scan.IsCompleteExisting);
                // The person goes in the request's AppUserId field rather than as a named
                // parameter.
                requestModel.AppUserId = scan.PersonId;



                var apiClient = new PackagingApi.PackagingApiClient(GetHttpClient());
                var response = await apiClient.UpdatePackagingMaterialScanAsync(requestModel); 
                if (!response.Success)
                {
                    throw new PlatformApiException()
                    {
                        Errors = response.Errors
                    };
                }

                // The verdict fields copy straight over. A null MatchingMaterials becomes an empty
                // list, so callers can enumerate it without a check.
                var result = new PackagingMaterialScanValidationModel
                {
                    Id = response.Content.Id,
                    IsValid = response.Content.IsValid,
                    MatchesItem = response.Content.MatchesItem,
                    MatchesScan = response.Content.MatchesScan,
                    MatchingMaterials = response.Content.MatchingMaterials ?? new List<string>(),
                };

                // The null-conditional makes a null list compare as false, the same as an empty
                // one, and in both cases MatchingScans is left unassigned here.
                if (response.Content.MatchingScans?.Count > 0)
                {
                    //Convert the MatchingScan objects from the API client to the local model

                    result.MatchingScans = response.Content.MatchingScans.Select(item => new MatchingScan
                    {
                        UserFirstName = item.UserFirstName,
                        UserLastName = item.UserLastName,
                        BatchNumber = item.BatchNumber,
                        ScanDateTime = item.ScanDateTime

                    }).ToList();
                }

                return result;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this wrap keeps the caught exception as the inner
                // exception under a fixed message.
                throw new PlatformApiException("Error updating packaging material scan", ex);
            }
        }

        /// <summary>
        /// Returns true on success. Every failure throws, so false is never returned.
        /// </summary>
        public async Task<bool> DeletePackagingMaterialScan(int scanId)
        {
            CheckInternetAccess();
            try
            {
                //Build the request object
                var requestModel = new PackagingApi.ApiRequestModel();
                // The parameter name here is ScanId, not PackagingMaterialScanId as in the update.
                requestModel.SetParameter("ScanId", scanId);
                var apiClient = new PackagingApi.PackagingApiClient(GetHttpClient());
                var response = await apiClient.DeletePackagingMaterialScanAsync(requestModel);
                if (!response.Success)
                {
                    throw new PlatformApiException()
                    {
                        Errors = response.Errors
                    };
                }
                return true;

            }
            catch (Exception ex)
            {
                throw new PlatformApiException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the inventory item behind a scanned barcode and maps its batch, material,
        /// supplier, grader, facility and quantity.
        /// </summary>
        public async Task<PackagingInventoryLookupItemModel> ScanPackagingMaterialScan(string barcode)
        {
            CheckInternetAccess();
            try
            {
                //Build the request object
                var requestModel = new PackagingApi.ApiRequestModel();
                requestModel.SetParameter("Barcode", barcode);
                var apiClient = new PackagingApi.PackagingApiClient(GetHttpClient());
                var response = await apiClient.ScanPackagingMaterialScanAsync(requestModel);
                //Failures indicates the there was a problem with the request
                if (!response.Success)
                {
                    //throw the error. This is not a business rule error
                    throw new PlatformApiException()
                    {
                        Errors = response.Errors
                    };
                }

                // If Content is null, the first property read throws NullReferenceException, which
                // the catch below rewraps.
                return new PackagingInventoryLookupItemModel
                {
                    PackagingInventoryItemId = response.Content.PackagingInventoryItemId,
                    BatchNumber = response.Content.BatchNumber,
                    PackagingMaterialId = response.Content.PackagingMaterialId,
                    PackagingSupplierId = response.Content.PackagingSupplierId,
                    GraderId = response.Content.GraderId,
                    FacilityId = response.Content.FacilityId,
                    Facility = response.Content.Facility,
                    Quantity = response.Content.Quantity
                };
            }
            catch (Exception ex)
            {
                throw new PlatformApiException(ex.Message);
            }
        }


        /// <summary>
        /// Gets the system setting.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        /// <exception cref="PlatformApiException"></exception>
        public async Task<string> GetSetting(string key)
        {
            CheckInternetAccess();
            try
            {
                //Build the request object
                var requestModel = new PackagingApi.ApiRequestModel();
                // The key is sent under the parameter name SettingKey.
                requestModel.SetParameter("SettingKey", key);
                var apiClient = new PackagingApi.PackagingApiClient(GetHttpClient());
                var response = await apiClient.GetSettingAsync(requestModel);
                //Failures indicates the there was a problem with the request
                if (!response.Success)
                {
                    //throw the error. This is not a business rule error
                    throw new PlatformApiException()
                    {
                        Errors = response.Errors
                    };
                }

                return response.Content;
            }
            catch (Exception ex)
            {
                throw new PlatformApiException(ex.Message);
            }
        }
    }
}
