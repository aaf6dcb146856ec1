/*
 * Connects the dispatch screens to a mobile dispatch web service. Each supported method creates a
 * new MobileDispatchClient over the base class's HTTP client and fills a MobileRequestModel with
 * named parameters. It sends the request through the inherited SendAsync and, except in
 * DispatchLocatedPallets, calls ThrowIfError before reading the payload. Records coming in are
 * mapped to the shared contract models, with null ids, counts and flags turned into 0 or false.
 * Values going out have their nulls replaced with 0 or an empty-date constant. The five members in
 * the last region are part of the interface but throw NotSupportedException.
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
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.VeltaTix.Extensions;


namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Implements IDispatchingClient for this provider and declares no fields of its own. Each call
    /// rebuilds its client and request, so no request data carries over from one call to the next.
    /// </summary>
    class DispatchingClient : VeltaTixProviderClient, IDispatchingClient
    {
        #region IDispatching

        /// <summary>
        /// Returns the dispatches for one facility as DispatchModel items, in the order the service
        /// returns them. The request asks for dispatches whose loading is complete and which are
        /// not yet exported.
        /// </summary>
        public async Task<IEnumerable<DispatchModel>> GetDispatches(int facilityId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            // The service reads these names as strings, so a misspelt key goes unnoticed at
            // compile time.
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("ShowLoadingComplete", true);
            request.SetParameter("Exported", false);

            var response = await SendAsync(client.MobileDispatch_GetDispatchesAsync, request);
            response.ThrowIfError();

            var MobileDispatches = response.GetResponse();

            var dispatches = new List<DispatchModel>();

            foreach (var p in MobileDispatches)
            {
                // OrderTypeID controls two fields. For a record with OrderTypeID 2, Customer
                // becomes "N/A" and Destination keeps the Facility value. For OrderTypeID 1,
                // Customer is kept and Destination becomes "N/A", while Facility still holds the
                // facility. If OrderTypeID is null, both comparisons are false, so both values are
                // kept and OrderTypeId becomes 0.
                dispatches.Add(new DispatchModel
                {
                    Id = p.Id ?? 0,
                    OrderId = p.OrderID ?? 0,
                    Reference = p.Reference,
                    PurchaseOrder = p.PurchaseOrder,
                    Customer = p.OrderTypeID == 2 ? "N/A" : p.Customer,
                    OrderTypeId = p.OrderTypeID ?? 0,
                    CareOf = p.CareOf,
                    DispatchDate = p.DispatchDate,
                    EtaDate = p.ETADate,
                    Destination = p.OrderTypeID == 1 ? "N/A" : p.Facility,
                    Facility = p.Facility,
                    SourceFacility = p.SourceFacility,
                    UseAllocation = p.UseAllocation ?? false,
                    UseOrderProducts = p.UseOrderProducts ?? false,
                    DispatchLocation = p.DispatchLocation ?? string.Empty,
                    DispatchLocationBarcode = p.DispatchLocationBarcode ?? string.Empty,
                });
            }

            return dispatches;
        }

        #endregion
        #region Export Dispatch

        /// <summary>
        /// Loads the export form for one dispatch. The result holds the saved values and the pick
        /// lists (pallets, ports, container types) that the form offers.
        /// </summary>
        public async Task<DispatchExportDetailsUpdateModel> GetExportDetails(int dispatchId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);

            var response = await SendAsync(client.MobileDispatch_LoadDispatchExportDetailsAsync, request);
            response.ThrowIfError();

            var details = response.GetResponse();

            // The three lookup lists and PalletIdsAtFront are never null here: a missing
            // collection becomes an empty list. Pallet lookups get an empty description, while
            // ports and container types carry the service's Description. A lookup item with a null
            // ID gets id 0.
            var detailsModel = new DispatchExportDetailsUpdateModel
            {
                DispatchId = details.DispatchId ?? 0,
                ContainerNumber = details.ContainerNumber,
                ContainerTypeId = details.ContainerTypeId,
                SealNumber = details.SealNumber,
                TempRecorder1 = details.TempRecorder1,
                Pallet1Id = details.Pallet1,
                Pallet1Temp = details.Pallet1Temp,
                TempRecorder2 = details.TempRecorder2,
                Pallet2Id = details.Pallet2,
                Pallet2Temp = details.Pallet2Temp,
                EstDepartureDate = details.EstDepartureDate,
                GrossWeight = details.GrossWeight,
                ContainerTareWeight = details.ContainerTareWeight,
                DispatchDestinationPort = details.DispatchDestinationPort,
                DispatchBookingRef = details.DispatchBookingRef,
                DispatchTemperatureSetting = details.DispatchTemperatureSetting,
                DispatchVentSetting = details.DispatchVentSetting,
                DispatchHumiditySetting = details.DispatchHumiditySetting,                  
                UsdaSealNumber = details.UsdaSealNumber,
                UsdaCertNumber = details.UsdaCertNumber,
                SolicitationItem = details.SolicitationItem,
                SolicitationNumber = details.SolicitationNumber,
                SolicitationDescription = details.SolicitationDescription,
                MinTemp = details.MinTemp,
                MaxTemp = details.MaxTemp,
                TransferReference = details.TransferReference,
                ContainerTare = details.ContainerTare,
                TemperatureLogger = details.TemperatureLogger,
                Pallets = details.Pallets?.Select(p => (ILookupItemModel)new LookupItemModel(p.ID ?? 0, p.Code, "")).ToList() ?? new List<ILookupItemModel>(),
                PalletIdsAtFront = details.PalletsAtFront?.ToList() ?? new List<int>(),
                Ports = details.Ports?.Select(item => (ILookupItemModel)new LookupItemModel(item.ID ?? 0, item.Code, item.Description)).ToList() ?? new List<ILookupItemModel>(),
                ContainerTypes = details.ContainerTypes?.Select(item => (ILookupItemModel)new LookupItemModel(item.ID ?? 0, item.Code, item.Description)).ToList() ?? new List<ILookupItemModel>(),
            };

            return detailsModel;
        }

        /// <summary>
        /// Saves the export form. The dispatch is identified by the dispatchId argument, not by
        /// details.DispatchId. The result is the service's boolean reply.
        /// </summary>
        public async Task<bool> UpdateExportDetails(int dispatchId, DispatchExportDetailsUpdateModel details)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            // Several keys differ from the model's property names. For example, Pallet1Temp is
            // sent as TemperatureOne, Pallet1Id as PalletOne, and DispatchDestinationPort as
            // DestinationPort.
            request.SetParameter("TransferReference", details.TransferReference);
            request.SetParameter("ContainerNumber", details.ContainerNumber);
            request.SetParameter("SealNumber", details.SealNumber);            
            // A null number is sent as 0, so the service cannot tell "not entered" from a real
            // zero. For example, a null GrossWeight is saved as 0.
            request.SetParameter("ContainerTare", details.ContainerTare ?? 0);
            request.SetParameter("TemperatureLogger", details.TemperatureLogger);            
            request.SetParameter("TemperatureOne", details.Pallet1Temp ?? 0);
            request.SetParameter("TemperatureTwo", details.Pallet2Temp ?? 0);
            request.SetParameter("TempRecorder1", details.TempRecorder1);
            request.SetParameter("TempRecorder2", details.TempRecorder2);
            // A missing departure date is sent as RadConstants.EmptyDateTime in place of null.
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
            request.SetParameter("PalletOne", details.Pallet1Id);
            request.SetParameter("PalletTwo", details.Pallet2Id);
            request.SetParameter("ContainerTypeId", details.ContainerTypeId);
            request.SetParameter("DestinationPort", details.DispatchDestinationPort);
            // List parameters start from a new empty list before PalletsAtFront is added.
            request._ListParameters = new List<MobileRequestListParameter>();
            // PalletsAtFront is sent only when it has at least one id. An empty or null list sends
            // no PalletsAtFront entry at all.
            if ((details.PalletIdsAtFront != null) && (details.PalletIdsAtFront.Count > 0))
            {
                request.SetParameterList("PalletsAtFront", details.PalletIdsAtFront);
            }

            var response = await SendAsync(client.MobileDispatch_SaveDispatchExportDetailsAsync, request);
            response.ThrowIfError();
            return response.GetResponse();
        }

        #endregion

        #region Dispatch Pallets

        /// <summary>
        /// Returns the order lines of a dispatch. The requested type picks which flag is sent:
        /// Actual sends Actual=true, Planned sends Ordered=true, and any other value sends neither
        /// flag.
        /// </summary>
        public async Task<IEnumerable<OrderLineModel>> GetOrderLines(int dispatchId, OrderLineModel.OrderLineTypeIndex orderLineTypeId)
        {
            var client = new MobileDispatchClient(GetHttpClient());
         
            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            if (orderLineTypeId == OrderLineModel.OrderLineTypeIndex.Actual)
                request.SetParameter("Actual", true);
            else if (orderLineTypeId == OrderLineModel.OrderLineTypeIndex.Planned)
                request.SetParameter("Ordered", true);

            var response = await SendAsync(client.MobileDispatch_GetDispatchOrderlineListAsync, request);
            response.ThrowIfError();

            var Lines = response.GetResponse();

            var orderlines = new List<OrderLineModel>();

            foreach (var p in Lines)
            {
                // Null ids and quantities become 0, and LineNo is copied as it arrives.
                var orderline = new OrderLineModel
                {
                    Id = p.Id ?? 0,
                    LineNumber = p.LineNo,
                    Product = p.Product,
                    OrderedQuantity = p.OrderedQty ?? 0,
                    DispatchedQuantity = p.DispatchedQty ?? 0
                };
                orderlines.Add(orderline);
            }

            return orderlines;
        }

        /// <summary>
        /// Lists the pallets for a dispatch and order. Unlike GetDispatches, this request sends
        /// Exported=true.
        /// </summary>
        public async Task<IEnumerable<DispatchPalletModel>> GetPallets(int dispatchId, int orderId,bool allocated)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("OrderId", orderId);
            request.SetParameter("ShowLoadingComplete", true);
            request.SetParameter("Exported", true);

            // Allocated is sent only when true. For false the key is left out, not sent as false.
            if (allocated) request.SetParameter("Allocated", allocated);

            var response = await SendAsync(client.MobileDispatch_GetDispatchPalletListAsync, request);
            response.ThrowIfError();

            var Pallets = response.GetResponse();

            var pallets = new List<DispatchPalletModel>();

            foreach (var p in Pallets)
            {
                var pallet = new DispatchPalletModel
                {
                    Id = p.Id ?? 0,
                    DispatchId = p.DispatchID ?? 0,
                    PalletNumber = p.PalletNumber,
                    ProductId = p.ProductId ?? 0,
                    Product = p.Product,                    
                    Packs = p.Packs ?? 0,
                    LineNumber = p.LineNo,
                    Location = p.Location,
                    Dispatched = p.Dispatched ?? false,                    
                };
                pallets.Add(pallet);
            }

            return pallets;
        }

        /// <summary>
        /// Dispatches one pallet, identified by its pallet number, and returns the service's string
        /// reply. The current app user id goes with the request.
        /// </summary>
        public async Task<string> DispatchPallet(int dispatchId, string palletNumber, bool useAllocation)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request._AppUserId = ProviderInfo.AppUserId;
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("PalletNumber", palletNumber);
            request.SetParameter("UseAllocation", useAllocation);

            // Like the other calls here, the response is checked with ThrowIfError, so a
            // failed dispatch throws.
            var response = await SendAsync(client.MobileDispatch_DispatchPalletAsync, request);
            response.ThrowIfError();
            return response.GetResponse();
        }

        /// <summary>
        /// Reverses a dispatch through the undispatch endpoint. It identifies the pallet by id,
        /// where DispatchPallet uses the pallet number, and it also sends the app user id.
        /// </summary>
        public async Task<string> RemovePallet(int dispatchId, int palletId, bool useAllocation)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request._AppUserId = ProviderInfo.AppUserId;
            request.SetParameter("DispatchId", dispatchId);
            request.SetParameter("PalletId", palletId);
            request.SetParameter("UseAllocation", useAllocation);

            var response = await SendAsync(client.MobileDispatch_UndispatchPalletAsync, request);
            response.ThrowIfError();
            return response.GetResponse();
        }

        #endregion

        /// <summary>
        /// Fetches, in one request, the order lines of a dispatch and the pallets allocated to it
        /// for a facility. Both are collected into one OrderlineAllocatedPalletModel.
        /// </summary>
        public async Task<OrderlineAllocatedPalletModel> FetchOrderlineAllocatedPalletdata(int dispatchid,int FacilityId)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", dispatchid);
            request.SetParameter("FacilityId", FacilityId);

            var response = await SendAsync(client.MobileDispatch_FetchDespatchOrderlineAndAllocatedDataAsync, request);
            response.ThrowIfError();
            var result = response.GetResponse();
            OrderlineAllocatedPalletModel resultmodel = new OrderlineAllocatedPalletModel();
            resultmodel.DispatchId = result.DispatchId ?? 0;
            resultmodel.FacilityId = result.FacilityId ?? 0;
            // Quantities go through Convert.ToInt32 instead of ?? 0. If the service sends
            // fractional values, they are rounded to the nearest whole number, with halves going
            // to the even one, so 2.5 becomes 2 and 3.5 becomes 4.
            foreach (var i in result.OrderLines)
            {
                // Field names change on the way: ProductCode becomes Product, Quantity becomes
                // OrderedQuantity, and Comment becomes OrderlineComments.
                resultmodel.OrderLines.Add(new OrderLineModel()
                {
                    Id = i.Id ?? 0,
                    LineNumber = i.LineNumber,
                    DispatchedQuantity = Convert.ToInt32(i.DespatchedQuantity),
                    OrderedQuantity = Convert.ToInt32(i.Quantity),
                    RemainingQuantity = Convert.ToInt32(i.QuantityRemaining),
                    Product = i.ProductCode,
                    ExternalProductCode = i.ExternalProductCode,
                    OrderlineComments = i.Comment
                });
            }
            foreach (var i in result.AllocatedPallets)
            {
                // Only id, number, location, pack count and status are filled. LocationRoom maps
                // to Location and UnitCount maps to Packs, with a null count becoming 0.
                resultmodel.AllocatedPallets.Add(new DispatchPalletModel()
                {
                    Id = i.Id ?? 0,
                    PalletNumber = i.PalletNumber,
                    Location = i.LocationRoom,
                    Packs = i.UnitCount ?? 0,
                    PalletStatus = i.PalletStatus
                });
            }
            return resultmodel;
        }

        /// <summary>
        /// Dispatches a set of pallets by number from one storage position, given by room area, row
        /// and column, with a flag for racking. The request carries both the app user id and the
        /// device name.
        /// </summary>
        public async Task<RadResult> DispatchLocatedPallets(int DispatchId, int oldRoomAreaId, string oldRow, string oldColumn, int height, int orderlineid, bool isRacking, List<string> pallets)
        {
            var client = new MobileDispatchClient(GetHttpClient());

            var request = new MobileRequestModel();
            request.SetParameter("DispatchId", DispatchId);
            request.SetParameter("OldRoomAreaId", oldRoomAreaId);
            request.SetParameter("OldRow", oldRow);
            request.SetParameter("OldColumn", oldColumn);
            request.SetParameter("IsRacking", isRacking);
            request.SetParameterList("PalletNumbers", pallets);
            request._AppUserId = ProviderInfo.AppUserId;
            request._DeviceName = ProviderInfo.DeviceName;

            // The RadResult is returned as is, with no ThrowIfError. A failure reaches the caller
            // inside the result, not as an exception, so callers must check it.
            return await SendAsync(client.MobileDispatch_DispatchLocatedPalletsAsync, request);
        }

        #region Not Supported


        /// <summary>
        /// These methods are not async, so NotSupportedException is thrown as soon as the method is
        /// called, before any task exists to await.
        /// </summary>
        public Task<DispatchModel> CreateDispatch(int orderId)
        {
            throw new NotSupportedException();
        }

        public Task<IEnumerable<ILookupItemModel>> GetOrders(int facilityId)
        {
            throw new NotSupportedException();
        }

        public Task<bool> UpdateDispatchDate(int dispatchId, DateTime dispatchDate)
        {
            throw new NotSupportedException();
        }

        public Task<RadResult> PrintConsignmentNote(string transferNumber, int printerId)
        {
            throw new NotSupportedException();
        }

        public Task<RadResult> ExportToSales(string transferNumber, bool skipCheckQuantities)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
