/*
 * Downloads orchard master data and orchard images for a user and wraps every outcome in a
 * RadResult instead of throwing. GetMasterDataAsync checks connectivity, calls the
 * collection-requests endpoint through SendAsync, and maps each orchard together with its hazards,
 * maps and maturity-area sample requests into the API models. GetImageDataAsync reuses the same
 * HttpClient for a plain GET of one image file. Both methods report offline as NoInternet and
 * caught exceptions as Exception, with the exception message.
 */
using PelroTro.Inspect.ApiClient.Client;
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Inspect.ApiClient.Services.Common;
using PelroTro.Inspect.ApiClient.Services.MasterData.Models;
using PelroTro.Interfaces.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using PelroTro.Interfaces.Extensions;

namespace PelroTro.Inspect.ApiClient.Services.MasterData
{
    public class MasterDataClient : BaseInspectApiService, IMasterDataClient
    {
        /// <summary>
        /// Kept as a field because GetImageDataAsync sends raw GET requests through the same client
        /// the generated ApiClient wraps.
        /// </summary>
        private HttpClient httpClient;
        readonly PelroTroApiClient ApiClient;

        public MasterDataClient(IInspectHttpFactory httpFactory) : base(httpFactory)
        {
            httpClient = GetHttpClient();
            ApiClient  = new PelroTroApiClient(httpClient);
        }

        public override string BaseUrl
        {
            get => ApiClient.BaseUrl;
            set => ApiClient.BaseUrl = value;
        }

        /// <summary>
        /// The hash is passed straight to the server, and the hash from the response is copied onto
        /// the result.
        /// </summary>
        public async Task<RadResult<FruitSamplingAPIModel>> GetMasterDataAsync(string userName, string hash = "")
        {
            // Returns early with NoInternet so no request is attempted while offline.
            if (IsConnected() == false)
            {
                return new RadResult<FruitSamplingAPIModel>()
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.NoInternet,
                    Message = "The device is currently offline."
                };
            }

            try
            {
                var apiResult = await SendAsync(() => ApiClient.PelroTro_GetCollectionRequestsAsync(userName, hash));
                apiResult.ThrowIfError();

                var response = apiResult.GetResponse();
                // A null response returns a RadResult with none of its properties set here, which
                // differs from both the success and the failure results below.
                if (response == null)
                {
                    return new RadResult<FruitSamplingAPIModel>();
                }

                var data = new FruitSamplingAPIModel
                {
                    Hash = response.Hash
                };

                // When the response has no orchards, data.Orchards keeps the empty list from the
                // model's initializer instead of being set to null.
                if (response.Orchards != null && response.Orchards.Count > 0)
                {
                    data.Orchards = new List<OrchardAPIModel>();

                    foreach (var orchard in response.Orchards)
                    {
                        // The scalar fields are mapped first, then the three child collections.
                        // Each child helper returns null for a null or empty source collection.
                        var item = GetOrchardModel(orchard);
                        item.Hazards  = GetHazardModels(orchard.OrchardHazards);
                        item.OrchardMaps = GetOrchardMapModels(orchard.OrchardMaps);
                        item.MaturityAreaSampleRequests = GetSampleRequestModels(orchard.MaturityAreaSampleRequests);
                        data.Orchards.Add(item);
                    }
                }

                return new RadResult<FruitSamplingAPIModel>
                {
                    Success = true,
                    ResultType = RadResult.ResultTypeIndex.Success,
                    Response = data
                };
            }
            catch (Exception ex)
            {
                // Any exception from the send, the error check or the mapping lands here, so
                // callers get a failed result with the message rather than an exception.
                return new RadResult<FruitSamplingAPIModel>
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.Exception,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Nullable source values are flattened. A missing OrchardHasDogsOnProperty becomes false,
        /// and a missing SortOrder becomes 1, which matches the model's own default.
        /// </summary>
        private OrchardAPIModel GetOrchardModel(OrchardFM orchard)
        {
            return new OrchardAPIModel
            {
                KPIN                         = orchard.Kpin,
                OrchardName                  = orchard.OrchardName,
                OrchardAddress               = orchard.OrchardAddress,
                PrimaryContactName           = orchard.PrimaryContactName,
                PrimaryContactPhone          = orchard.PrimaryContactPhone,
                OrchardHasDogsOnProperty     = orchard.OrchardHasDogsOnProperty.GetValueOrDefault(),
                OrchardGPSLocation           = orchard.OrchardGPSLocation,
                SiteAccessInformation        = orchard.SiteAccessInformation,
                AccessRequirements           = orchard.AccessRequirements,
                BioSecurityRequirements      = orchard.BioSecurityRequirements,
                SortOrder                    = orchard.SortOrder.GetValueOrDefault(1)
            };
        }

        private List<HazardAPIModel> GetHazardModels(ICollection<OrchardHazardFM> hazards)
        {
            // Returns null rather than an empty list, so a consumer must null-check Hazards,
            // OrchardMaps and MaturityAreaSampleRequests.
            if (hazards == null || hazards.Count == 0) return null;
            return hazards.Select(hazard => new HazardAPIModel
            {
                Hazard = hazard.Hazard,
                Severity = hazard.Severity,
                HazardDescriptionAndLoction = hazard.HazardDescriptionAndLoction,
                HazardControl = hazard.HazardControl,
                Blocks = hazard.Blocks
            }).ToList();
        }

        private List<OrchardMapAPIModel> GetOrchardMapModels(ICollection<OrchardMapFM> maps)
        {
            if (maps == null || maps.Count == 0) return null;
            return maps.Select(map => new OrchardMapAPIModel
            {
                OrchardMapFileName = map.OrchardMapFileName
            }).ToList();
        }

        private List<MaturityAreaSampleRequestAPIModel> GetSampleRequestModels(ICollection<MaturityAreaSampleRequestFM> sampleRequests)
        {
            if (sampleRequests == null || sampleRequests.Count == 0) return null;
            // Each field is copied one to one. SampleSize and the two dates stay nullable, so no
            // default is substituted.
            return sampleRequests.Select(sampleRequest => new MaturityAreaSampleRequestAPIModel
            {
                MaturityAreaName         = sampleRequest.MaturityAreaName,
                Variety                  = sampleRequest.Variety,
                GrowingMethod            = sampleRequest.GrowingMethod,
                SampleNumber             = sampleRequest.SampleNumber,
                SampleTypeDescription    = sampleRequest.SampleTypeDescription,
                SampleComment            = sampleRequest.SampleComment,
                BlocksFruitDescription   = sampleRequest.BlocksFruitDescription,
                TestingServiceProvider   = sampleRequest.TestingServiceProvider,
                SampleSize               = sampleRequest.SampleSize,
                CollectionDate           = sampleRequest.CollectionDate,
                LastModifiedDateTime     = sampleRequest.LastModifiedDateTime
            }).ToList();
        }


        /// <summary>
        /// Builds the image URL from a base URL and a file name, and returns the raw bytes only on
        /// HTTP 200. Every other outcome becomes a failed RadResult.
        /// </summary>
        public async Task<RadResult<byte[]>> GetImageDataAsync(string imageBaseUrl, string imageName)
        {
            HttpResponseMessage httpResponse;

            // A missing base URL is reported as Success with a message and a null Response, so
            // callers must check Response as well as Success.
            if (imageBaseUrl.IsNullOrEmpty())
            {
                return new RadResult<byte[]>
                {
                    Success = true,
                    ResultType = RadResult.ResultTypeIndex.Success,
                    Message = $"Image URL is not set."
                };
            }

            if (IsConnected())
            {
                try
                {
                    // imageBaseUrl has already been checked above, so in practice only an empty
                    // imageName reaches this throw. The catch below turns it into an Exception
                    // result.
                    if (string.IsNullOrEmpty(imageName) || string.IsNullOrEmpty(imageBaseUrl))
                    {
                        throw new Exception("Image name or Image Url is empty.");
                    }

                    // Trailing slashes are trimmed so exactly one separator is used. For example,
                    // "base/images/" and "map1.png" give "base/images/map1.png", as do
                    // "base/images" and "map1.png".
                    var url = imageBaseUrl.TrimEnd('/') + "/" + imageName;

                    // The using block disposes the response after the body has been read or the
                    // status has been rejected.
                    using (httpResponse = await httpClient.GetAsync(url))
                    {
                        // Only status 200 counts as success. Any other code, including other 2xx
                        // codes, throws and is reported through the catch below.
                        if (httpResponse.StatusCode == HttpStatusCode.OK)
                        {
                            var apiResponse = await httpResponse.Content.ReadAsByteArrayAsync();

                            // ResultType is not set on this success result, unlike the other
                            // success paths in this class.
                            return new RadResult<byte[]>
                            {
                                Success = true,
                                Response = apiResponse
                            };
                        }
                        else
                        {
                            throw new Exception("Image Url is invalid.");
                        }
                    }
                }
                catch (Exception e)
                {
                    return new RadResult<byte[]>
                    {
                        Success = false,
                        ResultType = RadResult.ResultTypeIndex.Exception,
                        Message = e.Message
                    };
                }
            }
            else
            {
                return new RadResult<byte[]>()
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.NoInternet,
                    Message = "The device is currently offline."
                };
            }
        }
    }
}
