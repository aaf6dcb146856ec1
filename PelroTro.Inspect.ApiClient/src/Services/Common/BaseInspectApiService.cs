/*
 * Gives API services a common base: the IInspectHttpFactory passed to the constructor answers the
 * connection check and supplies the HttpClient, and SendAsync wraps any call so the caller
 * receives a RadResult rather than an exception. Each subclass must provide BaseUrl.
 */
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Interfaces.Models;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelroTro.Inspect.ApiClient.Services.Common
{
    public abstract class BaseInspectApiService
    {
        readonly IInspectHttpFactory HttpFactory;

        protected BaseInspectApiService(IInspectHttpFactory httpFactory)
        {
            HttpFactory = httpFactory;
        }

        public abstract string BaseUrl { get; set; }

        public bool IsConnected()
        {
            return HttpFactory.IsConnected();
        }

        public HttpClient GetHttpClient()
        {
            return HttpFactory.GetHttpClient();
        }

        /// <summary>
        /// Runs one API call and folds a failure into a failed result: ConnectionFailed when the
        /// server could not be reached, ApiError for any other failure.
        /// </summary>
        public async Task<RadResult<TResponse>> SendAsync<TResponse>(Func<Task<TResponse>> method)
        {
            try
            {
                return new RadResult<TResponse>
                {
                    Success = true,
                    ResultType = RadResult.ResultTypeIndex.Success,
                    Response = await method()
                };
            }
            catch (Exception ex)
            {
                // Reached for any exception from method, cancellation included. An
                // HttpRequestException whose StatusCode is null, as when no response came back,
                // becomes ConnectionFailed; one carrying a status such as 500 becomes ApiError.
                // StackTrace falls back to an empty string.
                return new RadResult<TResponse>
                {
                    Success = false,
                    ResultType = ex is HttpRequestException { StatusCode: null } ? RadResult.ResultTypeIndex.ConnectionFailed : RadResult.ResultTypeIndex.ApiError,
                    Message = ex.Message,
                    StackTrace = ex.StackTrace ?? string.Empty
                };
            }
        }
    }
}
