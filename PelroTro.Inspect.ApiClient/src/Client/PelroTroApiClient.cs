/*
 * Every public call goes through SendAsync. It builds the URL from BaseUrl, the fixed
 * api/PelroTro/ segment, the action name and any non-null query values; serializes a body to JSON
 * when one is given; and turns the reply into the requested model with Newtonsoft.Json. The
 * ApiClientBase hooks run in a set order: CreateHttpRequestMessageAsync makes the request, then
 * both PrepareRequestAsync overloads see it before it is sent, then ProcessResponseAsync sees the
 * reply before the status check. The classes and the enum below are the shapes these calls send
 * and receive.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace PelroTro.Inspect.ApiClient.Client
{
    /// <summary>
    /// Client of the Inspect server's PelroTro controller (api/PelroTro/{action}). Its BaseUrl
    /// starts as ApiClientBase.BaseUrl; when both are empty the routes are relative to the
    /// HttpClient's BaseAddress. A reply other than 2xx throws HttpRequestException.
    /// </summary>
    internal class PelroTroApiClient : ApiClientBase
    {
        readonly HttpClient _httpClient;
        /// <summary>
        /// Holds the normalized address. It is copied from ApiClientBase.BaseUrl when the client is
        /// made, so later changes there do not reach an existing client.
        /// </summary>
        string _baseUrl = "";

        public PelroTroApiClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
            BaseUrl = ApiClientBase.BaseUrl;
        }

        public new string BaseUrl
        {
            get => _baseUrl;
            set => _baseUrl = string.IsNullOrEmpty(value) || value.EndsWith("/") ? value ?? "" : value + "/";
        }

        public Task<ApplicationSettingsFM> PelroTro_GetApplicationSettingsAsync() =>
            SendAsync<ApplicationSettingsFM>(HttpMethod.Get, "GetApplicationSettings", null);

        /// <summary>
        /// The user name and password travel as query values of a GET request, escaped by
        /// SendAsync.
        /// </summary>
        public Task<LoginFM> PelroTro_LoginAsync(string userName, string password) =>
            SendAsync<LoginFM>(HttpMethod.Get, "Login", null, ("userName", userName), ("password", password));

        public Task<CollectionRequestsFM> PelroTro_GetCollectionRequestsAsync(string userName, string hash) =>
            SendAsync<CollectionRequestsFM>(HttpMethod.Get, "GetCollectionRequests", null, ("userName", userName), ("hash", hash));

        public Task<PelroTroEventResponse> PelroTro_PostEventsAsync(IEnumerable<PelroTroEvent> events) =>
            SendAsync<PelroTroEventResponse>(HttpMethod.Post, "PostEvents", events);

        async Task<T> SendAsync<T>(HttpMethod method, string action, object body, params (string Name, string Value)[] query)
        {
            var urlBuilder = new StringBuilder(BaseUrl).Append("api/PelroTro/").Append(action);
            // A pair whose value is null is dropped, name and all. Values are escaped but names
            // are not. For ("userName", "a b") and ("hash", null) the query is "?userName=a%20b".
            var parameters = query.Where(p => p.Value != null).Select(p => p.Name + "=" + Uri.EscapeDataString(p.Value));
            // The '?' is added only when at least one parameter is left.
            if (parameters.Any()) urlBuilder.Append('?').AppendJoin('&', parameters);

            using var request = await CreateHttpRequestMessageAsync(CancellationToken.None);
            request.Method = method;
            // GET calls pass a null body, so they send no content.
            if (body != null) request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            // The URL is read from the builder only after this hook, so edits it makes to the
            // builder reach RequestUri.
            await PrepareRequestAsync(_httpClient, request, urlBuilder, CancellationToken.None);
            var url = urlBuilder.ToString();
            request.RequestUri = new Uri(url, UriKind.RelativeOrAbsolute);
            // The second hook sees the final string URL after RequestUri has already been set.
            await PrepareRequestAsync(_httpClient, request, url, CancellationToken.None);

            using var response = await _httpClient.SendAsync(request);
            // Runs before the status check, so it also sees replies that then throw.
            await ProcessResponseAsync(_httpClient, response, CancellationToken.None);
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }
    }

    internal class ApplicationSettingsFM
    {
        public string DatabaseVersion { get; set; }
        public string APIVersion { get; set; }
        public ICollection<ApplicationSettingFM> Settings { get; set; }
    }

    internal class ApplicationSettingFM
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    internal class LoginFM
    {
        public string UserName { get; set; }
        public string Pin { get; set; }
        public string CollectionCompanyName { get; set; }
    }

    internal class CollectionRequestsFM
    {
        public string Hash { get; set; }
        public ICollection<OrchardFM> Orchards { get; set; }
    }

    internal class OrchardFM
    {
        public string Kpin { get; set; }
        public string OrchardName { get; set; }
        public string OrchardAddress { get; set; }
        public string PrimaryContactName { get; set; }
        public string PrimaryContactPhone { get; set; }
        public bool? OrchardHasDogsOnProperty { get; set; }
        public string OrchardGPSLocation { get; set; }
        public string SiteAccessInformation { get; set; }
        public string AccessRequirements { get; set; }
        public string BioSecurityRequirements { get; set; }
        public int? SortOrder { get; set; }
        public ICollection<OrchardHazardFM> OrchardHazards { get; set; }
        public ICollection<OrchardMapFM> OrchardMaps { get; set; }
        public ICollection<MaturityAreaSampleRequestFM> MaturityAreaSampleRequests { get; set; }
    }

    internal class OrchardHazardFM
    {
        public string Hazard { get; set; }
        public string Severity { get; set; }
        public string HazardDescriptionAndLoction { get; set; }
        public string HazardControl { get; set; }
        public string Blocks { get; set; }
    }

    internal class OrchardMapFM
    {
        public string OrchardMapFileName { get; set; }
    }

    internal class MaturityAreaSampleRequestFM
    {
        public string MaturityAreaName { get; set; }
        public string Variety { get; set; }
        public string GrowingMethod { get; set; }
        public string SampleNumber { get; set; }
        public string SampleTypeDescription { get; set; }
        public string SampleComment { get; set; }
        public string BlocksFruitDescription { get; set; }
        public string TestingServiceProvider { get; set; }
        public int? SampleSize { get; set; }
        public DateTime? CollectionDate { get; set; }
        public DateTime? LastModifiedDateTime { get; set; }
    }

    internal class PelroTroEvent
    {
        public Guid? PelroTroEventId { get; set; }
        public PelroTroEventPelroTroTypeValue? PelroTroTypeValue { get; set; }
        public DateTime? PelroTroEventDate { get; set; }
        public string SampleNumber { get; set; }
        public string Comment { get; set; }
        public string Device { get; set; }
        public string Hazard { get; set; }
        public string Severity { get; set; }
        public string KPIN { get; set; }
        public string Blocks { get; set; }
    }

    /// <summary>
    /// Newtonsoft writes enums as their numbers by default, so these explicit values are what goes
    /// over the wire. Changing a number changes what the server receives.
    /// </summary>
    internal enum PelroTroEventPelroTroTypeValue
    {
        EnterOrchard = 0,
        ExitOrchard = 1,
        StartMaturityArea = 2,
        StopMaturityArea = 3,
        NewHazard = 4,
        LocateSample = 5
    }

    internal class PelroTroEventResponse
    {
        public ICollection<PelroTroEventCompletion> PelroTroEventCompletions { get; set; }
    }

    internal class PelroTroEventCompletion
    {
        public Guid? PelroTroEventId { get; set; }
        public DateTime? Processed { get; set; }
    }
}
