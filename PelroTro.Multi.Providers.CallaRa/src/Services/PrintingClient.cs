/*
 * Implements the printing contract over a generated mobile printing API client. It reads custom
 * pallet card formats, printer-to-format maps, PLC nodes and printers, and sends pallet card print
 * jobs. Each call goes through the base class's SendAsync, then ThrowIfError and GetResponse, and
 * the results are mapped into contract models. GetPrinterPalletCardFormatCustomMaps, GetPrinters
 * and PrintPalletCard catch every exception and report it as Success false with its message.
 * GetPalletCardFormats and GetPalletCardPLCNodes let failures propagate as exceptions.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Printing.Model;
using PelroTro.Multi.Providers.Contracts.Printing.Requests;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    internal class PrintingClient : CallaRaProviderClient, IPrintingClient
    {
        /// <summary>
        /// Built once in the constructor; among the methods here only GetPalletCardPLCNodes uses
        /// it, while the others create their own MobilePrintingClient per call.
        /// </summary>
        private readonly MobilePrintingClient Client;
        public PrintingClient(IProviderServiceHelper helper)
        {
            Helper = helper;
            Client = new MobilePrintingClient(GetHttpClient());
        }

        public Task<RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>> GetCustomerGroups(BaseRequestModel request)
        {
            throw new NotImplementedException();
        }

        public Task<RadResult<int>> GetLabelPrinterDefaults(BaseRequestModel apiRequest)
        {
            throw new NotImplementedException();
        }

        public Task<RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>> GetPackLabels(BaseRequestModel apiRequest)
        {
            throw new NotImplementedException();
        }

        public async Task<IEnumerable<PalletCardFormatCustom>> GetPalletCardFormats(int palletCardType, IEnumerable<int>? palletIds = null)
        {
            var client = new MobilePrintingClient(GetHttpClient());
            var parameters = new MobileRequestModel();
            parameters.SetDefaults();
            // PalletIds is added only when given; a null sequence leaves the request without that
            // list parameter rather than sending an empty one.
            if (palletIds is not null)
            {
                parameters.SetParameterList("PalletIds", palletIds.ToList());
            }

            var result = await SendAsync<MobileRequestModel, ApiQueryResultOfMobileCustomPalletCardFormat>(client.MobilePrinting_GetCustomPalletCardFormatsAsync, parameters);
            result.ThrowIfError();
            var mobileResult = result.GetResponse();
            // A successful call can still carry Success false from the server; that message is
            // wrapped in a failed RadResult so it goes through ThrowIfError like the call result
            // above.
            if (!mobileResult.Success)
            {
                new RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>(false, mobileResult.Message, null).ThrowIfError();
            }

            var list = new List<PalletCardFormatCustom>();
            foreach (var item in mobileResult.Items)
            {
                // Id.Value throws InvalidOperationException when the server sends a null Id; the
                // same holds for each map's PrinterId.
                var palletCardFormat = new PalletCardFormatCustom
                {
                    LookupKey = item.Id.Value,
                    Code = item.Code,
                    Description = item.Description
                };

                foreach (var map in item.Maps)
                {
                    // Each map is stamped with the current ProviderInfo.AppUserId rather than a
                    // user taken from the server item.
                    palletCardFormat.Maps.Add(new PalletCardFormatCustomMap
                    {
                        PalletCardFormatCustomId = item.Id.Value,
                        PrinterId = map.PrinterId.Value,
                        AppUserId = ProviderInfo.AppUserId
                    });
                }

                list.Add(palletCardFormat);
            }

            return list;
        }

        public Task<RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>> GetPalletCardTypes(int palletCardType)
        {
            throw new NotImplementedException();
        }

        public async Task<RadResult<IEnumerable<PalletCardFormatCustomMap>>> GetPrinterPalletCardFormatCustomMaps()
        {
            var response = new RadResult<IEnumerable<PalletCardFormatCustomMap>>();
            try
            {
                var printClient = new MobilePrintingClient(GetHttpClient());

                var reply = await SendAsync<ICollection<MobilePrinterPalletCardFormatCustomMapModel>>(printClient.MobilePrinting_GetPrinterPalletCardFormatCustomMapsAsync, true);
                reply.ThrowIfError();
                var maps = reply.GetResponse();

                if (maps is null)
                {
                    response.Success = false;
                    response.Message = "Getting printers pallet card format custom map failed.";
                    return response;
                }

                // Rows whose _DeletedDate equals RadConstants.EmptyDateTime count as not deleted;
                // null ids from the server fall back to 0.
                var result = maps
                    .Where(w => w._DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new PalletCardFormatCustomMap
                    {
                        PalletCardFormatCustomId = s._PalletCardFormatCustomId ?? 0,
                        PrinterId = s._PrinterID ?? 0,
                        AppUserId = s._AppUserId ?? 0
                    });

                // With a positive current user, only that user's maps are kept, e.g. AppUserId 7
                // keeps maps with AppUserId 7; with 0 or less, every user's maps are returned.
                if (ProviderInfo.AppUserId > 0)
                {
                    result = result.Where(w => w.AppUserId == ProviderInfo.AppUserId);
                }

                // The query is not materialised, so the filters run when the caller enumerates
                // Response.
                response.Response = result;
            }
            catch (Exception ex)
            {
                // Any exception in the block is returned as Success false with the exception
                // message instead of propagating to the caller.
                response.Success = false;
                response.Message = ex.Message;
            }

            return response;
        }

        public async Task<List<PelroTro.Interfaces.ILookupItemModel>> GetPalletCardPLCNodes()
        {
            var result = await base.SendAsync<PelroTro.Multi.Providers.CallaRa.ApiClient.ApiQueryResultOfMobilePLCNode>(Client.MobilePrinting_GetPalletCardPLCNodesAsync, true);
            result.ThrowIfError();
            var mobileResult = result.GetResponse();
            // Unlike the RadResult methods, a server-side failure here throws, with the server
            // message appended to a fixed prefix.
            if (!mobileResult.Success)
            {
                throw new Exception("Error getting PLC nodes: " + mobileResult.Message);
            }

            // Id! only silences the nullable warning; a null Id still throws at .Value.
            return mobileResult.Items.Select(i => new PelroTro.Interfaces.Models.LookupItemModel(i.Id!.Value, i.Code, i.Description)).ToList<PelroTro.Interfaces.ILookupItemModel>();
        }


        public async Task<RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>> GetPrinters(BaseRequestModel apiRequest)
        {
            var result = new RadResult<IEnumerable<PelroTro.Interfaces.ILookupItemModel>>();
            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var printersResult = await SendAsync<ICollection<MobilePrinterModel>>(client.MobilePrinting_GetPrintersAsync, true);
                printersResult.ThrowIfError();
                var printers = printersResult.GetResponse();

                if (printers is null)
                {
                    result.Success = false;
                    result.Message = "Getting printers failed.";
                    return result;
                }

                // Deleted printers are dropped by the same empty-date test. Each remaining printer
                // becomes a lookup item with its id (0 when null), its printer code and an empty
                // description. The list is materialised inside the try.
                result.Response = printers
                    .Where(w => w._DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new PelroTro.Interfaces.Models.LookupItemModel(s._Id ?? 0, s._PrinterCode, ""))
                    .ToList();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        public Task<RadResult> PrintPackLabels(BaseRequestModel apiRequest)
        {
            throw new NotImplementedException();
        }

        public async Task<RadResult> PrintPalletCard(PrintPalletCardRequest request)
        {
            var result = new RadResult();
            try
            {
                var client = new MobilePrintingClient(GetHttpClient());
                var parameters = new MobileRequestModel();
                parameters.SetDefaults();
                // PalletIds is always sent here, unlike in GetPalletCardFormats; format and card
                // type ids are added only when present.
                parameters.SetParameterList("PalletIds", request.PalletIds);
                if (request.PalletCardFormatId is not null)
                {
                    parameters.SetParameter("PalletCardFormatId", request.PalletCardFormatId);
                }

                if (request.PalletCardTypeId is not null)
                {
                    parameters.SetParameter("PalletCardTypeId", request.PalletCardTypeId);
                }

                // When printing by PLC node, the node id is sent with a PrintByPLCNode flag;
                // otherwise the printer id selects the target.
                if (request.PrintByPLCNode)
                {
                    parameters.SetParameter("PrintByPLCNode", true);
                    parameters.SetParameter("PLCNodeId", request.PLCNodeId);
                }
                else
                {
                    parameters.SetParameter("PrinterId", request.PrinterId);
                }

                parameters.SetParameter("FullTray", request.FullTray);
                parameters.SetParameter("PartTray", request.PartTray);
                // SpecifyPrintTray is true when either tray option is set, e.g. FullTray false and
                // PartTray true gives true, while both false gives false.
                parameters.SetParameter("SpecifyPrintTray", request.PartTray || request.FullTray);
                parameters.SetParameter("PrinterId", request.PrinterId);

                parameters._AppUserId = ProviderInfo.AppUserId;
                parameters._DeviceName = ProviderInfo.DeviceName;


                // Any exception from the call or its checks is caught below and returned as
                // Success false with its message; otherwise the result constructed at the start is
                // returned.
                var serverResult = await SendAsync<MobileRequestModel, MobileResponseModel>(client.MobilePrinting_PrintPalletCardsAsync, parameters);
                serverResult.ThrowIfError();
                var response = serverResult.GetResponse();


            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }
    }
}
