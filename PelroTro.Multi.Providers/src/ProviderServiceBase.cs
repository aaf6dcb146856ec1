using System.Net.Http.Headers;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Interfaces;

namespace PelroTro.Multi.Providers.Services
{
    /// <summary>
    /// Base of a provider's services: one HttpClient per service, addressed by the helper, and
    /// SendAsync, which turns a call's reply or failure into a RadResult.
    /// </summary>
    public abstract class ProviderServiceBase
    {
        private HttpClient httpClient;

        public abstract SystemProvider Provider { get; }

        public IProviderServiceHelper Helper { get; set; }

        /// <summary>
        /// Every call made on it carries the current bearer token, whether or not it goes through
        /// SendAsync.
        /// </summary>
        protected HttpClient GetHttpClient()
        {
            httpClient ??= new HttpClient { BaseAddress = new Uri(Helper.GetBaseAddress(Provider).TrimEnd('/') + "/") };
            var token = Helper.GetToken(Provider);
            httpClient.DefaultRequestHeaders.Authorization = string.IsNullOrEmpty(token) ? null : new AuthenticationHeaderValue("Bearer", token);
            return httpClient;
        }

        protected virtual void PrepareRequest(object request)
        {
        }

        protected virtual RadResult<T> ProcessResponse<T>(T response)
        {
            return new RadResult<T>(response);
        }

        /// <summary>
        /// withToken false (login) sends the call without the bearer token.
        /// </summary>
        protected async Task<RadResult<T>> SendAsync<T>(Func<Task<T>> call, bool withToken = true)
        {
            var client = GetHttpClient();
            if (!withToken)
                client.DefaultRequestHeaders.Authorization = null;
            try
            {
                return ProcessResponse(await call());
            }
            catch (Exception ex)
            {
                return new RadResult<T>(false, ex.Message);
            }
        }

        protected Task<RadResult<TResponse>> SendAsync<TRequest, TResponse>(Func<TRequest, Task<TResponse>> call, TRequest request)
        {
            PrepareRequest(request);
            return SendAsync(() => call(request));
        }
    }
}
