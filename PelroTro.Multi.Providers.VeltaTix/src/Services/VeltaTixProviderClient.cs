using System.Collections.Generic;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.Services;
using PelroTro.Interfaces.Models;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Base of the VeltaTix services. Requests go out as the services build them (the user and
    /// device are set where a service sets them); a MobileResponseModel reply becomes the
    /// RadResult's success and message.
    /// </summary>
    internal class VeltaTixProviderClient : ProviderServiceBase
    {
        public override SystemProvider Provider => SystemProvider.TelroVikShortNZ;

        /// <summary>
        /// A missing _Result counts as failure.
        /// </summary>
        protected override RadResult<TResponse> ProcessResponse<TResponse>(TResponse response)
        {
            if (response is MobileResponseModel mobileResponse)
            {
                return new RadResult<TResponse>
                {
                    Success = mobileResponse._Result ?? false,
                    Message = mobileResponse._ErrorMessage,
                    Response = response
                };
            }
            else return base.ProcessResponse(response);
        }

        /// <summary>
        /// The row version goes out under the "TimeStamp" key, so the reply holds the rows changed
        /// since then.
        /// </summary>
        protected MobileRequestModel CreateRequest(string rowVersion) => new MobileRequestModel
        {
            _Parameters = new List<MobileRequestParameter>
            {
                new MobileRequestParameter { _Key = "TimeStamp", _Value = rowVersion },
            }
        };
    }
}
