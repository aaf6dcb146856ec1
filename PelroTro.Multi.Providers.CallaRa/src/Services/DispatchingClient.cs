/*
 * Wraps the mobile dispatch web API so that callers work with dispatch, order-line and pallet
 * models instead of raw service DTOs. Every public method follows the same path: it builds a fresh
 * MobileDispatchClient over the base class's GetHttpClient(), fills a MobileRequestModel with
 * named parameters, and passes the matching client method to the inherited SendAsync. Most methods
 * then call ThrowIfError before GetResponse and map the result field by field. Null numeric and
 * boolean fields in responses become 0 or false. MapDispatch is shared by GetDispatches and
 * CreateDispatch, so both return dispatches shaped the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Dispatching;
using PelroTro.Multi.Providers.Contracts.Dispatching.Models;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using Newtonsoft.Json;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    internal class DispatchingClient : CallaRaProviderClient, IDispatchingClient
    {
        /// <summary>
        /// Lists the dispatches for one facility. The request also sets the ShowLoadingComplete and
        /// Exported flags to true, so the result depends on how the service treats those two flags,
        /// not on the facility id alone.
        /// </summary>
        public async Task<IEnumerable<DispatchModel>> GetDispatches(int facilityId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("ShowLoadingComplete", true);
            request.SetParameter("Exported", true);            

            var getDispatchesResponse = await SendAsync(client.MobileDispatch_GetDispatchesAsync, request);
            // ThrowIfError runs before GetResponse, so an error response never reaches the mapping
            // loop below.
            getDispatchesResponse.ThrowIfError();
            var dispatches = getDispatchesResponse.GetResponse();

            var models = new List<DispatchModel>();

            // Each DTO is mapped through MapDispatch. An empty response yields an empty list, not
            // null.
            foreach (var d in dispatches)
            {
                models.Add(MapDispatch(d));
            }

            return models;
        }

        /// <summary>
        /// Fetches a dispatch's order lines. The enum argument picks which flag goes into the
        /// request: Actual sends Actual=true, Ordered sends Ordered=true. Any other enum value
        /// sends only DispatchId and leaves the filtering to the service.
        /// </summary>
        public async Task<IEnumerable<OrderLineModel>> GetOrderLines(int dispatchId, OrderLineModel.OrderLineTypeIndex orderLineTypeId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            switch (orderLineTypeId)
            {
                case OrderLineModel.OrderLineTypeIndex.Actual:
                    request.SetParameter("Actual", true);
                    break;

                case OrderLineModel.OrderLineTypeIndex.Ordered:
                    request.SetParameter("Ordered", true);
                    break;
            }


            var getOrderlineListResponse = await SendAsync(client.MobileDispatch_GetDispatchOrderlineListAsync, request);
            getOrderlineListResponse.ThrowIfError();
            var orderlines = getOrderlineListResponse.GetResponse();

            var models = new List<OrderLineModel>();

            foreach (var o in orderlines)
            {
                // Null Id and quantity fields map to 0. LineNumber and Product are copied
                // unchanged and may stay null.
                var item = new OrderLineModel
                {
                    Id = o._Id ?? 0,
                    LineNumber = o._LineNo,
                    Product = o._Product,
                    OrderedQuantity = o._OrderedQty ?? 0,
                    DispatchedQuantity = o._DispatchedQty ?? 0                    
                };

                models.Add(item);
            }

            return models;
        }

        /// <summary>
        /// Lists pallets for a dispatch and order, with the same ShowLoadingComplete and Exported
        /// flags as GetDispatches.
        /// </summary>
        public async Task<IEnumerable<DispatchPalletModel>> GetPallets(int dispatchId, int orderId, bool allocated)
        {
            var client = new MobileDispatchClient(GetHttpClient());


            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("OrderId", orderId);
            request.SetParameter("ShowLoadingComplete", true);
            request.SetParameter("Exported", true);

            // Allocated is added only when true; a false argument omits the parameter rather than
            // sending Allocated=false.
            if (allocated)
            {
                request.SetParameter("Allocated", true);
            }

            var getDispatchPalletListResponse = await SendAsync(client.MobileDispatch_GetDispatchPalletListAsync, request);
            getDispatchPalletListResponse.ThrowIfError();
            var pallets = getDispatchPalletListResponse.GetResponse();

            var models = new List<DispatchPalletModel>();

            foreach (var p in pallets)
            {
                // Null id, count and flag fields become 0 or false. Dispatched defaults to false,
                // so a pallet whose status the service leaves empty is reported as not dispatched.
                var item = new DispatchPalletModel
                {
                    Id = p._Id ?? 0,
                    DispatchId = p._DispatchID ?? 0,
                    PalletNumber = p._PalletNumber,
                    ProductId = p._ProductId ?? 0,
                    Product = p._Product,
                    Packs = p._Packs ?? 0,
                    LineNumber = p._LineNo,
                    Location = p._Location,
                    Dispatched = p._Dispatched ?? false
                };

                models.Add(item);
            }

            return models;
        }

        /// <summary>
        /// Loads the export details of one dispatch together with the lookup lists needed to edit
        /// them: pallets, ports and container types. The returned model can be edited and passed
        /// back to UpdateExportDetails.
        /// </summary>
        public async Task<DispatchExportDetailsUpdateModel> GetExportDetails(int dispatchId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);

            var loadDispatchResponse = await SendAsync(client.MobileDispatch_LoadDispatchExportDetailsAsync, request);
            loadDispatchResponse.ThrowIfError();
            var dispatchExportDetails = loadDispatchResponse.GetResponse();

            // DispatchId comes from the response, not from the argument; a null id in the response
            // yields 0 even when a real id was requested.
            var dispatch = new DispatchExportDetailsUpdateModel
            {
                DispatchId = dispatchExportDetails._DispatchId ?? 0,

                ContainerNumber = dispatchExportDetails._ContainerNumber,
                ContainerTypeId = dispatchExportDetails._ContainerTypeId,
                Pallets = dispatchExportDetails._Pallets?.Select(p => new LookupItemModel(p._ID ?? 0, p._Code, "")).ToList<ILookupItemModel>() ?? new List<ILookupItemModel>(),
                SealNumber = dispatchExportDetails._SealNumber,
                TempRecorder1 = dispatchExportDetails._TempRecorder1,
                Pallet1Id = dispatchExportDetails._Pallet1,
                Pallet1Temp = dispatchExportDetails._Pallet1Temp,
                TempRecorder2 = dispatchExportDetails._TempRecorder2,
                Pallet2Id = dispatchExportDetails._Pallet2,
                Pallet2Temp = dispatchExportDetails._Pallet2Temp,
                EstDepartureDate = dispatchExportDetails._EstDepartureDate,
                GrossWeight = dispatchExportDetails._GrossWeight,
                ContainerTareWeight = dispatchExportDetails._ContainerTareWeight,
                DispatchDestinationPort = dispatchExportDetails._DispatchDestinationPort,
                DispatchBookingRef = dispatchExportDetails._DispatchBookingRef,
                DispatchTemperatureSetting = dispatchExportDetails._DispatchTemperatureSetting,
                DispatchVentSetting = dispatchExportDetails._DispatchVentSetting,
                DispatchHumiditySetting = dispatchExportDetails._DispatchHumiditySetting,            
                Ports = dispatchExportDetails._Ports?.Select(item => new LookupItemModel(item._ID ?? 0, item._Code, item._Description)).ToList<ILookupItemModel>() ?? new List<ILookupItemModel>(),
                ContainerTypes = dispatchExportDetails._ContainerTypes?.Select(item => new LookupItemModel(item._ID ?? 0, item._Code, item._Description)).ToList<ILookupItemModel>() ?? new List<ILookupItemModel>(),
                PalletIdsAtFront = dispatchExportDetails._PalletsAtFront?.ToList() ?? new List<int>(),
                UsdaSealNumber = dispatchExportDetails._UsdaSealNumber,
                UsdaCertNumber = dispatchExportDetails._UsdaCertNumber,
                SolicitationItem = dispatchExportDetails._SolicitationItem,
                SolicitationNumber = dispatchExportDetails._SolicitationNumber,
                SolicitationDescription = dispatchExportDetails._SolicitationDescription,
                MinTemp = dispatchExportDetails._MinTemp,
                MaxTemp = dispatchExportDetails._MaxTemp,
                TransferReference = dispatchExportDetails._TransferReference,
                ContainerTare = dispatchExportDetails._ContainerTare,
                TemperatureLogger = dispatchExportDetails._TemperatureLogger
            };


            return dispatch;
        }

        /// <summary>
        /// Saves export details and returns the service's boolean reply. Nullable numeric fields
        /// are sent as 0 when unset, so the service cannot tell an empty value from a real zero.
        /// </summary>
        public async Task<bool> UpdateExportDetails(int dispatchId, DispatchExportDetailsUpdateModel details)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);

            // Each scalar field goes in as its own named parameter. Several request names differ
            // from the model properties, for example Pallet1Temp is sent as TemperatureOne.
            request.SetParameter("TransferReference", details.TransferReference);
            request.SetParameter("ContainerNumber", details.ContainerNumber);
            request.SetParameter("SealNumber", details.SealNumber);
            request.SetParameter("ContainerTare", details.ContainerTare ?? 0);
            request.SetParameter("TemperatureLogger", details.TemperatureLogger);
            request.SetParameter("TemperatureOne", details.Pallet1Temp ?? 0);
            request.SetParameter("TemperatureTwo", details.Pallet2Temp ?? 0);
            request.SetParameter("TempRecorder1", details.TempRecorder1);
            request.SetParameter("TempRecorder2", details.TempRecorder2);
            // An unset departure date is sent as RadConstants.EmptyDateTime rather than being left
            // out.
            request.SetParameter("EstDepartureDate", details.EstDepartureDate ?? RadConstants.EmptyDateTime);
            request.SetParameter("GrossWeight", details.GrossWeight ?? 0);
            request.SetParameter("ContainerTareWeight", details.ContainerTareWeight ?? 0);
            request.SetParameter("DispatchBookingRef", details.DispatchBookingRef);
            request.SetParameter("DispatchTemperatureSetting", details.DispatchTemperatureSetting ?? 0);
            request.SetParameter("DispatchVentSetting", details.DispatchVentSetting ?? 0);
            request.SetParameter("DispatchHumiditySetting", details.DispatchHumiditySetting ?? 0);
            request.SetParameter("UsdaSealNumber", details.UsdaSealNumber);
            request.SetParameter("UsdaCertNumber", details.UsdaCertNumber);
            request.SetParameter("SolicitationItem", details.SolicitationItem);
            request.SetParameter("SolicitationNumber", details.SolicitationNumber);
            request.SetParameter("SolicitationDescription", details.SolicitationDescription);
            request.SetParameter("MinTemp", details.MinTemp ?? 0);
            request.SetParameter("MaxTemp", details.MaxTemp ?? 0);



            // Pallet ids, container type and destination port are passed as they are, with no zero
            // fallback, unlike the numeric fields above.
            request.SetParameter("PalletOne", details.Pallet1Id);
            request.SetParameter("PalletTwo", details.Pallet2Id);
            request.SetParameter("ContainerTypeId", details.ContainerTypeId);
            request.SetParameter("DestinationPort", details.DispatchDestinationPort);



            // The list-parameter collection is replaced with a new empty list before the optional
            // PalletsAtFront list is added. A request without front pallets therefore still
            // carries an empty list, not whatever was there before.
            request._ListParameters = new List<MobileRequestListParameter>();
            // PalletsAtFront is added only when the model has at least one id; a null or empty
            // list sends no such entry.
            if (details.PalletIdsAtFront != null && details.PalletIdsAtFront.Count > 0)
            {
                request.SetParameterList("PalletsAtFront", details.PalletIdsAtFront);
            }

            var updateDispatchResponse = await SendAsync(client.MobileDispatch_SaveDispatchExportDetailsAsync, request);
            updateDispatchResponse.ThrowIfError();

            return updateDispatchResponse.GetResponse();
        }

        /// <summary>
        /// Removes a pallet from a dispatch through the undispatch endpoint and returns the string
        /// the service gives back, which callers receive as the pallet number.
        /// </summary>
        public async Task<string> RemovePallet(int dispatchId, int palletId, bool useAllocation)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("PalletId", palletId);
            request.SetParameter("UseAllocation", useAllocation);

            var deletePalletResponse = await SendAsync(client.MobileDispatch_UndispatchPalletAsync, request);
            deletePalletResponse.ThrowIfError();
            var palletNumber = deletePalletResponse.GetResponse();

            return palletNumber;
        }

        /// <summary>
        /// Dispatches a pallet by its scanned number and returns the service's string reply.
        /// </summary>
        public async Task<string> DispatchPallet(int dispatchId, string palletNumber, bool useAllocation)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            // The number is trimmed first, so surrounding whitespace from a scanner does not
            // change the length check below. A null palletNumber would throw here.
            palletNumber = palletNumber.Trim();

            // A 20-character value is cut to its last 10 characters. For example,
            // "ABCDEFGHIJ1234567890" becomes "1234567890". Any other length is sent as it is.
            if (palletNumber.Length == 20)
            {
                palletNumber = palletNumber.Substring(10);
            }

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("PalletNumber", palletNumber);
            request.SetParameter("UseAllocation", useAllocation);

            var dispatchPalletResponse = await SendAsync(client.MobileDispatch_DispatchPalletAsync, request);
            dispatchPalletResponse.ThrowIfError();
            var dispatchPallet = dispatchPalletResponse.GetResponse();

            return dispatchPallet;
        }

        /// <summary>
        /// Creates a dispatch for an order and maps the new dispatch with the same MapDispatch used
        /// for listings.
        /// </summary>
        public async Task<DispatchModel> CreateDispatch(int orderId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("OrderId", orderId);

            var createDispatchResponse = await SendAsync(client.MobileDispatch_CreateDispatchForOrderAsync, request);
            createDispatchResponse.ThrowIfError();
            var dispatch = createDispatchResponse.GetResponse();

            return MapDispatch(dispatch);
        }

        /// <summary>
        /// Turns a service dispatch DTO into a DispatchModel. A null order type counts as 0, so
        /// neither of the N/A replacements applies to it.
        /// </summary>
        private DispatchModel MapDispatch(MobileDispatchModel dispatch)
        {
            var model = new DispatchModel
            {
                Id = dispatch._Id ?? 0,
                OrderId = dispatch._OrderID ?? 0,
                Reference = dispatch._Reference,
                PurchaseOrder = dispatch._PurchaseOrder,
                Customer = (dispatch._OrderTypeID ?? 0) == 2 ? "N/A" : dispatch._Customer,
                OrderTypeId = dispatch._OrderTypeID ?? 0,
                CareOf = dispatch._CareOf,
                DispatchDate = dispatch._DispatchDate,
                EtaDate = dispatch._ETADate,
                Destination = (dispatch._OrderTypeID ?? 0) == 1 ? "N/A" : dispatch._Facility,
                Facility = dispatch._Facility,
                SourceFacility = dispatch._SourceFacility,
                UseAllocation = dispatch._UseAllocation ?? false,
                UseOrderProducts = false
            };

            return model;
        }

        /// <summary>
        /// Returns the orders for a facility as lookup items made of the id and order number only.
        /// A null id becomes 0.
        /// </summary>
        public async Task<IEnumerable<ILookupItemModel>> GetOrders(int facilityId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("FacilityId", facilityId);

            var getOrderListResponse = await SendAsync(client.MobileDispatch_GetOrderListAsync, request);
            getOrderListResponse.ThrowIfError();
            var orders = getOrderListResponse.GetResponse();

            var models = orders.Select(o =>
            {
                var order = new LookupItemModel(o._Id ?? 0, o._OrderNumber);
                return order;
            }).ToList();

            return models;
        }

        /// <summary>
        /// Changes a dispatch date. The service's string reply is read as a consignment note, and
        /// the method reports success only when that string is not null, empty or whitespace.
        /// </summary>
        public async Task<bool> UpdateDispatchDate(int dispatchId, DateTime dispatchDate)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("DispatchDate", dispatchDate);


            var updateDispatchResponse = await SendAsync(client.MobileDispatch_UpdateDispatchDateAsync, request);
            updateDispatchResponse.ThrowIfError();
            var consignmentNote = updateDispatchResponse.GetResponse();

            return !string.IsNullOrWhiteSpace(consignmentNote);
        }

        /// <summary>
        /// Prints a local consignment note on the given printer. The response's Success flag and
        /// Message are copied into a RadResult after ThrowIfError has run.
        /// </summary>
        public async Task<RadResult> PrintConsignmentNote(string transferNumber, int printerId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("TransferNumber", transferNumber);
            request.SetParameter("PrinterId", printerId);

            var printConsignmentNoteResponse = await SendAsync(client.MobileDispatch_PrintLocalConsignmentNoteAsync, request);
            printConsignmentNoteResponse.ThrowIfError();

            return new RadResult
            {
                Success = printConsignmentNoteResponse.Success,
                Message = printConsignmentNoteResponse.Message
            };
        }

        /// <summary>
        /// Exports a dispatch to sales by transfer number. skipCheckQuantities is forwarded so the
        /// service can skip its quantity checks; the result is built the same way as in
        /// PrintConsignmentNote.
        /// </summary>
        public async Task<PelroTro.Interfaces.Models.RadResult> ExportToSales(string transferNumber, bool skipCheckQuantities)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("TransferNumber", transferNumber);
            request.SetParameter("SkipCheckQuantities", skipCheckQuantities);

            var exportToSalesResponse = await SendAsync(client.MobileDispatch_ExportDispatchToSalesAsync, request);
            exportToSalesResponse.ThrowIfError();

            return new PelroTro.Interfaces.Models.RadResult
            {
                Success = exportToSalesResponse.Success,
                Message = exportToSalesResponse.Message
            };
        }

        /// <summary>
        /// Fetches an order's lines and its allocated pallets in one call and returns them
        /// together. DispatchId and FacilityId come from the response, with 0 for nulls.
        /// </summary>
        public async Task<OrderlineAllocatedPalletModel> FetchOrderlineAllocatedPalletdata(int orderId, int facilityId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();            
            request.SetParameter("OrderId", orderId);            
            request.SetParameter("FacilityId", facilityId);

            var getOrderlineAndAllocatedList = await SendAsync(client.MobileDispatch_FetchDespatchOrderlineAndAllocatedDataAsync, request);
            getOrderlineAndAllocatedList.ThrowIfError();
            var OrderlineAllocatedResponse = getOrderlineAndAllocatedList.GetResponse();

          
            var OrderlineAllocatedPalletModel = new OrderlineAllocatedPalletModel();
            OrderlineAllocatedPalletModel.DispatchId = OrderlineAllocatedResponse.DispatchId.GetValueOrDefault();
            OrderlineAllocatedPalletModel.FacilityId = OrderlineAllocatedResponse.FacilityId.GetValueOrDefault();

            // Entries are added to the model's own OrderLines and AllocatedPallets collections, so
            // OrderlineAllocatedPalletModel must create both lists when it is constructed.
            foreach( var ol in OrderlineAllocatedResponse.OrderLines)
            {
                // The three quantities go through Convert.ToInt32; a null value becomes 0. Comment
                // and ExternalProductCode are carried over here but not in GetOrderLines.
                OrderlineAllocatedPalletModel.OrderLines.Add(new Contracts.Dispatching.Models.OrderLineModel
                {
                    Id = ol.Id.GetValueOrDefault(),
                    LineNumber = ol.LineNumber,
                    DispatchedQuantity = Convert.ToInt32(ol.DespatchedQuantity),
                    OrderedQuantity = Convert.ToInt32(ol.Quantity),
                    RemainingQuantity = Convert.ToInt32(ol.QuantityRemaining),
                    Product = ol.ProductCode,
                    ExternalProductCode = ol.ExternalProductCode,
                    OrderlineComments = ol.Comment
                });
            }
            // Allocated pallets fill only id, number, location room, pack count and status; the
            // other DispatchPalletModel fields keep their defaults.
            foreach (var ap in OrderlineAllocatedResponse.AllocatedPallets)
            {
                OrderlineAllocatedPalletModel.AllocatedPallets.Add(new DispatchPalletModel
                {
                    Id = ap._PalletId.GetValueOrDefault(),                    
                    PalletNumber=ap._PalletNumber,
                    Location = ap._LocationRoom,
                    Packs = ap._PacksOnPallet.GetValueOrDefault(),
                    PalletStatus=ap._PalletStatus
                });
            }

            return OrderlineAllocatedPalletModel;
        }
        /// <summary>
        /// Dispatches a list of pallet numbers to one order line at a storage location and returns
        /// the SendAsync result directly, without the ThrowIfError step used elsewhere.
        /// </summary>
        public async Task<PelroTro.Interfaces.Models.RadResult> DispatchLocatedPallets(int OrderId,int LocationRoomId, string LocationRowId, string LocationColumnId, int locationHeightId,int orderlineid,bool isRacking, List<string> pallets)
        {

            var client = new MobileDispatchClient(GetHttpClient());
            var request = new MobileRequestModel();
            request.SetParameter("OrderId", OrderId);
            request.SetParameter("LocationRoomId", LocationRoomId);
            // Row and column arrive as strings and are converted with Convert.ToInt32. A null
            // string becomes 0, and non-numeric text throws a FormatException before any request
            // is sent.
            request.SetParameter("LocationRowId", Convert.ToInt32(LocationRowId));
            request.SetParameter("LocationColumnId", Convert.ToInt32(LocationColumnId));
            request.SetParameter("LocationHeightId", locationHeightId);
            request.SetParameter("Orderlineid", orderlineid);            
            // The pallet numbers travel as a list parameter, not as one scalar per pallet.
            request.SetParameterList("PalletNumbers", pallets);
            // Unlike the other methods, this request also carries the app user id and device name
            // from ProviderInfo.
            request._AppUserId = ProviderInfo.AppUserId;
            request._DeviceName = ProviderInfo.DeviceName;

            return await SendAsync(client.MobileDispatch_DispatchLocatedPalletsAsync, request);
        }

    }
}
