/*
 * Wraps calls to generated API clients so that each one returns a RadResult instead of throwing.
 * SendAsync checks connectivity, lets a derived class adjust the request, awaits the supplied
 * delegate and wraps the response through ProcessResponse. Failures become results: a
 * NoInternetAccessException gives an Offline result, a SwaggerException gives a Server result with
 * details taken from the error body, and anything else gives a failed result that carries only the
 * exception message. Connectivity checks and the HttpClient both come from the injected
 * IPlatformApiService.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Platform.ApiClient.Client;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace PelroTro.Platform.ApiClient.Services
{
    abstract class BasePlatformService
    {
        /// <summary>
        /// Every helper here delegates to this service, and derived classes build their API clients
        /// from its HttpClient.
        /// </summary>
        readonly IPlatformApiService PlatformApiService;

        protected BasePlatformService(IPlatformApiService apiService)
        {
            PlatformApiService = apiService;
        }

        public void CheckInternetAccess() 
        {
            PlatformApiService.CheckInternetAccess();
        }

        public bool IsConnected() 
        {
            return PlatformApiService.IsConnected(); 
        }

        public HttpClient GetHttpClient()
        {
            return PlatformApiService.GetHttpClient();
        }

        /// <summary>
        /// The connectivity check runs first, so when it fails neither PrepareRequest nor the
        /// delegate runs.
        /// </summary>
        public async Task<RadResult<TResponse>>SendAsync<TRequest, TResponse>(Func<TRequest, Task<TResponse>> method, TRequest request) 
        {
            try
            {
                CheckInternetAccess();

                // The hook runs before the delegate, so any change it makes to the request is what
                // the call sends.
                PrepareRequest(request);

                var response = await method(request);

                return ProcessResponse<TResponse>(response);
            }
            catch (NoInternetAccessException)
            {
                return new()
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.Offline,
                    Message = "The device is currently offline."
                };
            }
            catch (SwaggerException ex)
            {
                return ProcessSwaggerException<TResponse>(ex);
            }
            catch (Exception ex)
            {
                // ResultType is left at its default here; only Success and Message are set.
                return new()
                {
                    Success = false,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Override hook that receives the request as an object; by default it does nothing.
        /// </summary>
        protected virtual void PrepareRequest(object request) { }

        /// <summary>
        /// Overload for calls that take no request object, so PrepareRequest is never called on
        /// this path.
        /// </summary>
        public async Task<RadResult<TResponse>> SendAsync<TResponse>(Func<Task<TResponse>> method) 
        {
            try
            {
                CheckInternetAccess();

                var response = await method();

                return ProcessResponse<TResponse>(response);
            }
            catch (NoInternetAccessException)
            {
                return new()
                {
                    Success = false,
                    ResultType = RadResult.ResultTypeIndex.Offline,
                    Message = "The device is currently offline."
                };
            }
            catch (SwaggerException ex)
            {
                return ProcessSwaggerException<TResponse>(ex);
            }
            catch (Exception ex)
            {
                return new()
                {
                    Success = false,
                    Message = ex.Message
                };
            }
        }

        /// <summary>
        /// Starts with the exception's own message and an empty stack trace, and only for status
        /// 500 parses the response body as ApiException JSON, ignoring unknown members. For
        /// example, a 404 keeps the raw message and returns an empty stack trace. The result type
        /// is Server either way.
        /// </summary>
        RadResult<TResponse> ProcessSwaggerException<TResponse>(SwaggerException swaggerException)
        {
            var message = swaggerException.Message;
            var stackTrace = string.Empty;

            // Any failure while parsing is swallowed by the empty catch below, which keeps the
            // default message and stack trace.
            try
            {
                if (swaggerException.StatusCode == 500)
                {
                    var serverException = JsonConvert.DeserializeObject<ApiException>(swaggerException.Response, new JsonSerializerSettings
                    {
                        MissingMemberHandling = MissingMemberHandling.Ignore
                    });

                    if (serverException != null)
                    {
                        // For example, Message "Save failed" and ExceptionMessage "Timeout" give
                        // "Save failed", a blank line, then "Timeout".
                        message = serverException.Message + "\r\n\r\n" + serverException.ExceptionMessage;
                        stackTrace = serverException.StackTrace;
                    }
                }


            }
            catch { }

            return new()
            {
                Success = false,
                ResultType = RadResult.ResultTypeIndex.Server,
                Message = message,
                StackTrace = stackTrace
            };
        }


        /// <summary>
        /// Virtual so derived services can reshape success results; by default it marks success and
        /// wraps the response unchanged.
        /// </summary>
        protected virtual RadResult<TResponse> ProcessResponse<TResponse>(TResponse response)
        {
            return new RadResult<TResponse>
            {
                Success = true,
                Response = response
            };
        }
    }
}
