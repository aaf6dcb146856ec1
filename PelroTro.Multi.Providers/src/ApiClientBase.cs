using System.Text;
using Newtonsoft.Json;

namespace PelroTro.Multi.Providers
{
    /// <summary>
    /// Base of the providers' HTTP clients: each operation is one call of SendAsync on the
    /// HttpClient the client was made with. A reply that is not 2xx throws HttpRequestException.
    /// </summary>
    public class ApiClientBase
    {
        protected HttpClient HttpClient { get; set; }

        /// <summary>
        /// The body, when given, goes as JSON; the reply is read as JSON into T.
        /// </summary>
        protected async Task<T> SendAsync<T>(HttpMethod method, string url, object body = null)
        {
            using var request = new HttpRequestMessage(method, url);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

            using var response = await HttpClient.SendAsync(request);
            var json = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"{(int)response.StatusCode} {response.ReasonPhrase}: {json}", null, response.StatusCode);

            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
