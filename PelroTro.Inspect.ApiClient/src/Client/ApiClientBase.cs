/*
 * Supplies request hooks for the API clients. The StringBuilder overloads of PrepareRequestAsync
 * put the static ApiKey into the HttpClient's default X-API-Key header. The string-URL overloads
 * and ProcessResponseAsync do nothing, and CreateHttpRequestMessageAsync returns a new empty
 * request. ApiKey and BaseUrl are static, so every instance shares them.
 */
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace PelroTro.Inspect.ApiClient.Client
{
    public class ApiClientBase
    {
        public ApiClientBase()
        {
        }

        private const string headerKeyName = "X-API-Key";
        /// <summary>The key sent in the X-API-Key header; the program sets it from its settings.</summary>
        public static string ApiKey { get; set; } = String.Empty;
        private string _baseUrl = String.Empty;
        /// <summary>
        /// Static, so one value is shared by all instances; it is separate from the instance field
        /// above.
        /// </summary>
        public static string BaseUrl { get; set; } = String.Empty;

        public Task PrepareRequestAsync(HttpClient client, HttpRequestMessage request, StringBuilder urlBuilder, System.Threading.CancellationToken cancellationToken)
        {
            // Default headers stay on the HttpClient, so this check adds the key once per client
            // and avoids a duplicate value. A client that already has the header keeps its first
            // key even if ApiKey changes later.
            if (!client.DefaultRequestHeaders.Contains(headerKeyName))
            {
                client.DefaultRequestHeaders.Add(headerKeyName, ApiKey);
            }
            return Task.CompletedTask;
        }

        public Task PrepareRequestAsync(HttpClient client, HttpRequestMessage request, StringBuilder urlBuilder)
        {
            if (!client.DefaultRequestHeaders.Contains(headerKeyName))
            {
                client.DefaultRequestHeaders.Add(headerKeyName, ApiKey);
            }
            return Task.CompletedTask;
        }

        public Task PrepareRequestAsync(HttpClient client, HttpRequestMessage request, string url, System.Threading.CancellationToken cancellationToken)
        {          
            return Task.CompletedTask;
        }

        public Task PrepareRequestAsync(HttpClient client, HttpRequestMessage request, string url)
        {
            return Task.CompletedTask;
        }

        public Task ProcessResponseAsync(HttpClient client, HttpResponseMessage response, System.Threading.CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }
        public Task<HttpRequestMessage> CreateHttpRequestMessageAsync(System.Threading.CancellationToken cancellationToken)
        {
            return Task.FromResult<HttpRequestMessage>(new HttpRequestMessage());
        }

    }


}
