/*
 * Posts a batch of inspection events to the server and returns the completion entry for each event
 * the server reports. SendEventData checks connectivity, maps each APIInspectEvent onto a
 * generated PelroTroEvent, sends the list through SendAsync, and maps the completions back.
 * Offline and thrown errors both come back as failed RadResult values rather than exceptions.
 */
using PelroTro.Inspect.ApiClient.Client;
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Inspect.ApiClient.Services.Common;
using PelroTro.Inspect.ApiClient.Services.SyncData.Models;
using PelroTro.Interfaces.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelroTro.Inspect.ApiClient.Services.SyncData
{
    public class SyncDataClient : BaseInspectApiService, ISyncDataClient
    {
        /// <summary>
        /// Shared with the generated ApiClient created in the constructor.
        /// </summary>
        private HttpClient httpClient;
        readonly PelroTroApiClient ApiClient;

        public SyncDataClient(IInspectHttpFactory httpFactory) : base(httpFactory)
        {
            httpClient = GetHttpClient();
            ApiClient = new PelroTroApiClient(httpClient);
        }

        public override string BaseUrl
        {
            get => ApiClient.BaseUrl;
            set => ApiClient.BaseUrl = value;
        }

        /// <summary>
        /// The returned list holds one entry for each completion in the server response, which need
        /// not match the number of events sent.
        /// </summary>
        public async Task<RadResult<List<APIInspectEventComplete>>> SendEventData(List<APIInspectEvent> inspectEvents)
        {
            if (IsConnected() == false)
            {
                return new RadResult<List<APIInspectEventComplete>>()
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.NoInternet,
                    Message = "The device is currently offline."
                };
            }

            try
            {
                var data = new List<PelroTroEvent>();

                // A null inspectEvents list makes this foreach throw, and the catch below converts
                // that into an Exception result.
                foreach (var inspectEvent in inspectEvents)
                {
                    // The int-to-enum cast is unchecked, so a type value with no named enum member
                    // is still sent as that number.
                    data.Add(new PelroTroEvent
                    {
                        PelroTroEventId = inspectEvent.PelroTroEventId,
                        PelroTroTypeValue = (PelroTroEventPelroTroTypeValue)inspectEvent.PelroTroTypeValue,
                        PelroTroEventDate = inspectEvent.PelroTroEventDate,
                        SampleNumber = inspectEvent.SampleNumber,
                        Comment = inspectEvent.Comment,
                        Device = inspectEvent.Device,
                        Hazard = inspectEvent.Hazard,
                        Severity = inspectEvent.Severity,
                        KPIN = inspectEvent.Kpin,
                        Blocks = inspectEvent.Blocks
                    });
                }

                var apiResult = await SendAsync(() => ApiClient.PelroTro_PostEventsAsync(data));
                apiResult.ThrowIfError();

                PelroTroEventResponse response = apiResult.GetResponse();
                if (response == null)
                {
                    // Raised so that a missing response becomes an Exception result with this
                    // message, rather than an empty success.
                    throw new Exception("API response is null");
                }

                var result = new List<APIInspectEventComplete>();
                foreach (var completed in response.PelroTroEventCompletions)
                {
                    // PelroTroEventId.Value throws if the server omits the id, and that failure is
                    // also caught below.
                    result.Add(new APIInspectEventComplete
                    {
                        PelroTroEventId = completed.PelroTroEventId.Value,
                        ProcessedDateTime = completed.Processed
                    });
                }

                return new RadResult<List<APIInspectEventComplete>>
                {
                    Success = true,
                    ResultType = RadResult.ResultTypeIndex.Success,
                    Response = result
                };
            }
            catch (Exception ex)
            {
                // Any failure in mapping, sending, error checking or reading completions ends up
                // here as a failed result carrying the exception message.
                return new RadResult<List<APIInspectEventComplete>>
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.Exception,
                    Message = ex.Message
                };
            }
        }
    }
}
