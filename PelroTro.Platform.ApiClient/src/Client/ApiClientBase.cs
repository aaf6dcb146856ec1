using System.Globalization;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace PelroTro.Platform.ApiClient.Client;

/// <summary>
/// Shared send helper of the platform API clients. Operation {Action}Async of {Controller}ApiClient
/// goes to api/{Controller}/{Action} under the HttpClient's BaseAddress, as GET with the scalars in
/// the query or as POST with a camelCase JSON body. The signed-in user's Token goes with every
/// request as a bearer token.
/// </summary>
internal abstract class ApiClientBase
{
    public static string Token { get; set; } = string.Empty;

    static readonly JsonSerializerSettings Settings = new()
    {
        ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }
    };

    readonly HttpClient HttpClient;

    protected ApiClientBase(HttpClient httpClient)
    {
        HttpClient = httpClient;
    }

    /// <summary>
    /// The query object's properties become the query string; null ones are left out.
    /// </summary>
    protected Task<T> GetAsync<T>(object? query = null, [CallerMemberName] string operation = "")
        => SendAsync<T>(HttpMethod.Get, operation, query, null);

    protected Task<T> PostAsync<T>(object body, object? query = null, [CallerMemberName] string operation = "")
        => SendAsync<T>(HttpMethod.Post, operation, query, body);

    async Task<T> SendAsync<T>(HttpMethod method, string operation, object? query, object? body)
    {
        var url = $"api/{GetType().Name[..^"ApiClient".Length]}/{operation[..^"Async".Length]}";
        var parameters = query?.GetType().GetProperties()
            .Select(p => (p.Name, Value: p.GetValue(query)))
            .Where(p => p.Value != null)
            .Select(p => $"{p.Name}={Uri.EscapeDataString(FormatQueryValue(p.Value!))}")
            .ToList();
        if (parameters?.Count > 0)
            url += "?" + string.Join("&", parameters);

        using var request = new HttpRequestMessage(method, url);
        if (body != null)
            request.Content = new StringContent(JsonConvert.SerializeObject(body, Settings), Encoding.UTF8, "application/json");
        if (!string.IsNullOrEmpty(Token))
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", Token);

        using var response = await HttpClient.SendAsync(request);
        var content = await response.Content.ReadAsStringAsync();
        if (!response.IsSuccessStatusCode)
            throw new SwaggerException($"The HTTP status code of the response was not expected ({(int)response.StatusCode}).", (int)response.StatusCode, content);

        return JsonConvert.DeserializeObject<T>(content, Settings)!;
    }

    static string FormatQueryValue(object value) => value switch
    {
        bool b => b ? "true" : "false",
        DateTime d => d.ToString("o", CultureInfo.InvariantCulture),
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => value.ToString() ?? string.Empty
    };
}
