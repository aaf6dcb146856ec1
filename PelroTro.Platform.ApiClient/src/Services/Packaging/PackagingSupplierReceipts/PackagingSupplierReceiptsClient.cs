/*
 * Wraps the packaging API for supplier receipts: listing receipts, their items and printers,
 * receiving and reversing items, reversing whole receipts, updating a receipt and printing an
 * item. Every method follows one pattern. It builds an ApiRequestModel with named parameters,
 * creates a PackagingApiClient over the HttpClient from GetHttpClient, and awaits one call. When
 * Success is false it throws PlatformApiException carrying the response's Errors, and otherwise it
 * maps Content into the models. Optional values are added to the request only when present. Any
 * other exception is rewrapped as PlatformApiException with just its message, so callers see one
 * exception type.
 */
using PelroTro.Platform.ApiClient.Client.Packaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using PackagingSupplierReceiptsModels = PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts.Models;

namespace PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts
{
    using PelroTro.Platform.ApiClient.Client.Packaging;
    using PelroTro.Platform.ApiClient.Exceptions;
    using PelroTro.Platform.ApiClient.Interfaces;
    using PelroTro.Platform.ApiClient.Services.Extensions;
    using System;
    using System.Net.Http;

    /// <summary>
    /// The class keeps no fields of its own. Each method builds its own PackagingApiClient from
    /// GetHttpClient().
    /// </summary>
    internal class PackagingSupplierReceiptsClient : BasePackagingService, IPackagingSupplierReceiptsClient
    {
        /// <summary>
        /// Passes the API service to the base class. The methods here obtain their HttpClient
        /// through GetHttpClient.
        /// </summary>
        public PackagingSupplierReceiptsClient(IPlatformApiService apiService)
            : base(apiService)
        {
        }

        /// <summary>
        /// Returns the printers of one printer type and flags the default one. userId defaults to 0
        /// and is sent as AppUserId, not as a parameter.
        /// </summary>
        public async Task<IEnumerable<PackagingSupplierReceiptsModels.PrinterLookupModel>> GetPrinters(int printerTypeId, int userId =0)
        {
            try
            {
                var request = new ApiRequestModel();
                request.SetParameter("PrinterTypeId", printerTypeId);
                request.AppUserId = userId;
                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.GetPrintersAsync(request);
                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                // IsDefault compares each printer's Id with DefaultPrinterId. For printers 3 and 5
                // with default 5, only 5 is flagged, and if no Id matches, none is. ToList runs
                // the projection inside the try, so a mapping failure is wrapped here rather than
                // surfacing later when the caller enumerates.
                return response.Content.Printers.Select(item => new PackagingSupplierReceiptsModels.PrinterLookupModel
                {
                    Id = item.Id,
                    Code = item.Code,
                    IsDefault = item.Id == response.Content.DefaultPrinterId,
                    Description = item.Description,
                    RowVersionNumeric = item.RowVersionNumeric,
                    DeletedDate = item.DeletedDateTime
                }).ToList();
            }
            catch (PlatformApiException)
            {
                // Rethrown unchanged so the Errors taken from the response survive instead of
                // being rewrapped by the general catch below.
                throw;
            }
            catch (Exception e)
            {
                // Only the message is passed on; the original exception object is not handed to
                // the new one.
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Sends a print request for one receipt item. Each model field goes as a parameter of the
        /// same name, and no AppUserId is set.
        /// </summary>
        public async Task<bool> PrintPackagingItem(PackagingSupplierReceiptsModels.PrintPackagingItemModel request)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("PackagingItemToReceiptId",request.PackagingItemToReceiptId);
                apiRequest.SetParameter("PrintQuantity",request.PrintQuantity);
                apiRequest.SetParameter("PrinterId",request.PrinterId);
                apiRequest.SetParameter("ReceiptNumber",request.ReceiptNumber);
                apiRequest.SetParameter("ReceiptId", request.ReceiptId);

                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.PrintPackagingSupplierReceiptItemAsync(apiRequest);

                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                // Success is always true here because a false value already threw above, so the
                // method either returns true or throws.
                return response.Success;
            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Records a received quantity of one packaging material against a receipt and returns the
        /// API's integer Content.
        /// </summary>
        public async Task<int> ReceiptPackagingItem(PackagingSupplierReceiptsModels.ReceiptPackagingItemModel receiptItem)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("PackagingSupplierReceiptId", receiptItem.PackagingSupplierReceiptId);
                apiRequest.SetParameter("PackagingMaterialId", receiptItem.PackagingMaterialId);
                apiRequest.SetParameter("Quantity", receiptItem.Quantity);
                apiRequest.SetParameter("FacilityId", receiptItem.FacilityId);
                apiRequest.SetParameter("PackagingSupplierId", receiptItem.PackagingSupplierId);
                // The person travels as the acting user, not as a parameter.
                apiRequest.AppUserId = receiptItem.PersonId;
                // Blank batch numbers are left out, so "" or "  " sends no BatchNumber key at all
                // rather than an empty value.
                if (!string.IsNullOrWhiteSpace(receiptItem.BatchNumber))
                {
                    apiRequest.SetParameter("BatchNumber", receiptItem.BatchNumber);
                }

                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.ReceiptPackagingItemAsync(apiRequest);

                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                return response.Content;
            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Reverses one received item by its link id and returns the API's boolean Content. That
        /// value can be false without an exception, since only Success is checked.
        /// </summary>
        public async Task<bool> ReverseReceiptItem(int packagingItemToReceiptId, int personId)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("PackagingItemToReceiptId", packagingItemToReceiptId);
                apiRequest.AppUserId = personId;

                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.ReversePackagingSupplierReceiptItemAsync(apiRequest);

                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                return response.Content;
            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Works like ReverseReceiptItem but reverses a whole receipt, keyed by ReceiptId.
        /// </summary>
        public async Task<bool> ReverseReceipt(int receiptId, int personid)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("ReceiptId", receiptId);
                apiRequest.AppUserId = personid;

                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.ReversePackagingSupplierReceiptAsync(apiRequest);

                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                return response.Content;
            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Sends the receipt through the upsert endpoint and wraps the returned integer Content as
        /// Id. The result's Success stays at its default of true.
        /// </summary>
        public async Task<PackagingSupplierReceiptsModels.PackagingSupplierReceiptUpdateResult> UpdateReceipt(PackagingSupplierReceiptsModels.PackagingSupplierReceiptUpdateModel receipt)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("PackagingSupplierReceiptId", receipt.PackagingSupplierReceiptId);
                apiRequest.SetParameter("FacilityId", receipt.FacilityId);
                apiRequest.SetParameter("PackagingSupplierId", receipt.PackagingSupplierId);
                apiRequest.SetParameter("ReceiptNumber", receipt.ReceiptNumber);
                apiRequest.SetParameter("ReceiptDate", receipt.ReceiptDate);
                apiRequest.SetParameter("PackagingSupplierReceiptStatusId", receipt.PackagingSupplierReceiptStatusId);
                // OrderNumber is optional and a blank value is omitted. ReceiptNumber, by
                // contrast, is always sent, even when empty.
                if (!string.IsNullOrWhiteSpace(receipt.OrderNumber))
                {
                    apiRequest.SetParameter("OrderNumber", receipt.OrderNumber);
                }

                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.UpsertPackagingSupplierReceiptAsync(apiRequest);

                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                return new PackagingSupplierReceiptsModels.PackagingSupplierReceiptUpdateResult()
                {
                    Id = response.Content
                };
            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }

        /// <summary>
        /// Lists the items of one receipt; no AppUserId is set.
        /// </summary>
        public async Task<IEnumerable<PackagingSupplierReceiptsModels.PackagingSupplierReceiptItemModel>> GetReceiptItems(int receiptId)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("ReceiptId", receiptId);
                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.ListPackagingSupplierReceiptItemsAsync(apiRequest);
                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                var receiptItems = new List<PackagingSupplierReceiptsModels.PackagingSupplierReceiptItemModel>();
                // An empty Content gives an empty list. A null Content makes foreach throw
                // NullReferenceException, which the general catch turns into PlatformApiException.
                foreach (var item in response.Content)
                {
                    receiptItems.Add(new PackagingSupplierReceiptsModels.PackagingSupplierReceiptItemModel
                    {
                        PackagingInventoryItemToPackagingSupplierReceiptId = item.PackagingInventoryItemToPackagingSupplierReceiptId,
                        PackagingSupplierReceiptId = item.PackagingSupplierReceiptId,
                        PackagingInventoryItemId = item.PackagingInventoryItemId,
                        Quantity = item.Quantity,
                        BatchNumber = item.BatchNumber,
                        PackagingMaterial = item.PackagingMaterial
                    });
                }
                return receiptItems;

            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }
        /// <summary>
        /// Lists a facility's receipts, optionally narrowed by supplier and receipt date.
        /// </summary>
        public async Task<IEnumerable<PackagingSupplierReceiptsModels.PackagingSupplierReceiptModel>> GetReceipts(int facilityId, int? supplierId= null, DateTime? receiptedDate=null)
        {
            try
            {
                var apiRequest = new ApiRequestModel();
                apiRequest.SetParameter("FacilityId", facilityId);
                // Each filter is added only when supplied. GetReceipts(7) sends just FacilityId,
                // while GetReceipts(7, 2) also sends SupplierId 2.
                if (supplierId is not null)
                {
                    apiRequest.SetParameter("SupplierId", supplierId);
                }
                if (receiptedDate is not null)
                {
                    apiRequest.SetParameter("ReceiptDate", receiptedDate);
                }
                var service = new PackagingApiClient(GetHttpClient());
                var response = await service.ListPackagingSupplierReceiptsAsync(apiRequest);
                if (!response.Success) throw new PlatformApiException { Errors = response.Errors };
                var receipts = new List<PackagingSupplierReceiptsModels.PackagingSupplierReceiptModel>();
                // Fields are copied one to one from the API item, and nothing is computed.
                foreach (var item in response.Content)
                {
                    receipts.Add(new PackagingSupplierReceiptsModels.PackagingSupplierReceiptModel
                    {
                        PackagingSupplierReceiptId = item.PackagingSupplierReceiptId,
                        PackagingSupplierId = item.PackagingSupplierId,
                        PackagingSupplier = item.PackagingSupplier,
                        OrderNumber = item.OrderNumber,
                        ReceiptNumber = item.ReceiptNumber,
                        FacilityId = item.FacilityId,
                        Facility = item.Facility,
                        ReceiptDate = item.ReceiptDate,
                        StatusId = item.StatusId,
                        Status = item.Status
                    });
                }
                return receipts;

            }
            catch (PlatformApiException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new PlatformApiException(e.Message);
            }
        }
    }
}
