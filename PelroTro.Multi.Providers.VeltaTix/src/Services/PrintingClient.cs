/*
 * Wraps the generated MobilePrinting API calls for pack labels, pallet cards and printers, and
 * turns their replies into lookup lists or result objects. Each method creates its own
 * MobilePrintingClient over GetHttpClient() and builds a MobileRequestModel, either copied from a
 * base request or filled with user and device fields. It then calls the API directly, or through
 * SendAsync followed by ThrowIfError and GetResponse. Lookup methods drop rows whose DeletedDate
 * differs from RadConstants.EmptyDateTime and map the rest to lookup items. Most methods turn any
 * exception into a failed RadResult carrying the exception message, but GetPalletCardFormats lets
 * exceptions reach the caller.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Printing.Model;
using PelroTro.Multi.Providers.Contracts.Printing.Requests;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using Microsoft.Maui.Devices;


namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Implements IPrintingClient on top of VeltaTixProviderClient, which supplies the
    /// GetHttpClient, SendAsync and ProviderInfo members used throughout.
    /// </summary>
    internal class PrintingClient : VeltaTixProviderClient, IPrintingClient
    {
        public async Task<RadResult<IEnumerable<ILookupItemModel>>> GetCustomerGroups(Contracts.BaseRequestModel request)
        {
            var result = new RadResult<IEnumerable<ILookupItemModel>>();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                // Called directly rather than through SendAsync, so there is no ThrowIfError step;
                // a failure shows up only as an exception or a null reply.
                var response = await client.MobilePrinting_GetCustomerGroupsAsync();
                if (response == null)
                {
                    result.Success = false;
                    result.Message = "Getting customer groups failed.";
                    return result;
                }

                // A row counts as live only when its DeletedDate equals EmptyDateTime, and a null
                // Id becomes 0. ToList runs the query here, inside the try, so mapping errors are
                // caught below instead of surfacing later when the caller enumerates.
                result.Response = response
                    .Where(w => w.DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new LookupItemModel(s.Id ?? 0, s.CustomerGroupCode, s.CustomerGroupDescription))
                    .ToList();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        public async Task<RadResult<int>> GetLabelPrinterDefaults(Contracts.BaseRequestModel apiRequest)
        {
            var result = new RadResult<int>();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var request = new MobileRequestModel();
                // Fills the mobile request from the caller's base request before it is sent.
                request.FromBaseRequest(apiRequest);
                var response = await client.MobilePrinting_GetLabelPrinterDefaultsAsync(request);

                // Only a positive value counts as a default; for example 0 or -1 gives the failure
                // message, while 3 is returned as Response.
                if (response <= 0)
                {
                    result.Success = false;
                    result.Message = "Getting pack labels defaults failed.";
                    return result;
                }

                result.Response = response;
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        public async Task<RadResult<IEnumerable<ILookupItemModel>>> GetPackLabels(Contracts.BaseRequestModel apiRequest)
        {
            var result = new RadResult<IEnumerable<ILookupItemModel>>();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var response = await client.MobilePrinting_GetPackLabelsAsync();

                if (response == null)
                {
                    result.Success = false;
                    result.Message = "Getting pack labels failed.";
                    return result;
                }

                // Uses the same live-row filter as customer groups; LabelTypeDescription fills
                // both the code and the description of each item.
                result.Response = response
                    .Where(w => w.DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new LookupItemModel(s.Id ?? 0, s.LabelTypeDescription, s.LabelTypeDescription))
                    .ToList();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// There is no try/catch here, so errors from SendAsync, ThrowIfError or the mapping below
        /// propagate to the caller instead of becoming a RadResult.
        /// </summary>
        public async Task<IEnumerable<PalletCardFormatCustom>> GetPalletCardFormats(int palletCardType, IEnumerable<int>? palletIds = null)
        {
            var client = new MobilePrintingClient(GetHttpClient());

            // Sends the current user, the device name from MAUI DeviceInfo and a single
            // PalletCardTypeId parameter.
            var apiRequest = new MobileRequestModel
            {
                _AppUserId = ProviderInfo.AppUserId,
                _DeviceName = DeviceInfo.Current.Name,
                _Parameters = new List<MobileRequestParameter>
                {
                    new MobileRequestParameter
                    {
                     _Key = "PalletCardTypeId",
                     _Value = palletCardType
                    },
                }
            };

            var response = await SendAsync(client.MobilePrinting_GetPalletCardFormatsAsync, apiRequest);
            response.ThrowIfError();

            // Id is read with .Value, so a live row with a null Id throws
            // InvalidOperationException here instead of mapping to 0 as the other lookups do.
            return response.GetResponse()
                .Where(w => w.DeletedDate == RadConstants.EmptyDateTime)
                .Select(s => new PalletCardFormatCustom
                {
                    LookupKey = s.Id.Value,
                    Code = s.PalletCardFormatCode,
                    Description = s.PalletCardFormatDescription
                })
                .ToList();
        }

        public async Task<RadResult<IEnumerable<ILookupItemModel>>> GetPalletCardTypes(int palletCardType)
        {
            var result = new RadResult<IEnumerable<ILookupItemModel>>();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                // The request carries only the user and device, with an empty parameter list.
                var apiRequest = new MobileRequestModel
                {
                    _AppUserId = ProviderInfo.AppUserId,
                    _DeviceName = DeviceInfo.Current.Name,
                    _Parameters = new List<MobileRequestParameter>
                    {
                    }
                };

                var response = await SendAsync(client.MobilePrinting_GetPalletCardTypesAsync, apiRequest);
                // ThrowIfError runs first, so the null check below handles only a successful reply
                // with no payload.
                response.ThrowIfError();

                var data = response.GetResponse();
                if (data == null)
                {
                    result.Success = false;
                    result.Message = "Getting pallet card types failed.";
                    return result;
                }

                // Applies the same live-row filter, and a null Id maps to 0.
                result.Response = data
                    .Where(w => w.DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new LookupItemModel(s.Id ?? 0, s.PalletCardTypeCode, s.PalletCardTypeDescription))
                    .ToList();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns an already completed task holding a new RadResult, without calling the API.
        /// </summary>
        public Task<RadResult<IEnumerable<PalletCardFormatCustomMap>>> GetPrinterPalletCardFormatCustomMaps()
        {
            return Task.FromResult(new RadResult<IEnumerable<PalletCardFormatCustomMap>>());
        }

        /// <summary>
        /// Returns an already completed task with an empty list, without calling the API.
        /// </summary>
        public Task<List<ILookupItemModel>> GetPalletCardPLCNodes()
        {
            return Task.FromResult(new List<ILookupItemModel>());
        }

        public async Task<RadResult<IEnumerable<ILookupItemModel>>> GetPrinters(Contracts.BaseRequestModel apiRequest)
        {
            var result = new RadResult<IEnumerable<ILookupItemModel>>();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var request = new MobileRequestModel();
                // Unlike the pallet card methods, user and device details come from the base
                // request here rather than from ProviderInfo.
                request.FromBaseRequest(apiRequest);

                var response = await SendAsync(client.MobilePrinting_GetPrintersAsync, request);
                response.ThrowIfError();

                var data = response.GetResponse();
                if (data == null)
                {
                    result.Success = false;
                    result.Message = "Getting printers failed.";
                    return result;
                }

                result.Response = data
                    .Where(w => w.DeletedDate == RadConstants.EmptyDateTime)
                    .Select(s => new LookupItemModel(s.Id ?? 0, s.PrinterCode, s.PrinterCode))
                    .ToList();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        public async Task<RadResult> PrintPackLabels(Contracts.BaseRequestModel apiRequest)
        {
            var result = new RadResult();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var request = new MobileRequestModel();
                request.FromBaseRequest(apiRequest);

                var response = await SendAsync(client.MobilePrinting_PrintPackLabelsAsync, request);
                // A server-side error is raised as an exception here and becomes a failed result
                // in the catch below.
                response.ThrowIfError();

                // The payload is read but discarded; the result is returned as created unless an
                // exception is caught.
                response.GetResponse();
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }

            return result;
        }

        public async Task<RadResult> PrintPalletCard(PrintPalletCardRequest request)
        {
            var result = new RadResult();

            try
            {
                var client = new MobilePrintingClient(GetHttpClient());

                var apiRequest = new MobileRequestModel();

                // The pallet ids are always sent as a list parameter.
                apiRequest.SetParameterList("PalletIds", request.PalletIds);

                // The format and type ids are added only when set, so a null leaves that key out
                // of the request entirely.
                if (request.PalletCardFormatId != null)
                    apiRequest.SetParameter(nameof(request.PalletCardFormatId), request.PalletCardFormatId);

                if (request.PalletCardTypeId != null)
                    apiRequest.SetParameter(nameof(request.PalletCardTypeId), request.PalletCardTypeId);

                apiRequest.SetParameter(nameof(request.PrinterId), request.PrinterId);

                apiRequest.SetParameter(nameof(request.FullTray), request.FullTray);
                apiRequest.SetParameter(nameof(request.PartTray), request.PartTray);
                // SpecifyPrintTray is derived from the two tray flags: PartTray true with FullTray
                // false gives true, and both false gives false.
                apiRequest.SetParameter(nameof(request.SpecifyPrintTray), request.PartTray || request.FullTray);

                apiRequest.SetParameter(nameof(request.PrinterId), request.PrinterId);

                apiRequest._AppUserId = ProviderInfo.AppUserId;
                // The device name here comes from ProviderInfo rather than from
                // DeviceInfo.Current.Name.
                apiRequest._DeviceName = ProviderInfo.DeviceName;

                var response = await SendAsync(client.MobilePrinting_PrintPalletCardsAsync, apiRequest);
                response.ThrowIfError();

                // As with pack labels, only the absence of an exception marks success.
                response.GetResponse();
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
