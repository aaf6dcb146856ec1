/*
 * Adapts the shared provider service to CallaRa mobile messages: outgoing mobile requests are
 * stamped with the user and device from ProviderInfo, and mobile responses become results judged
 * by their own result flag, while other responses fall back to the base handling.
 */
using System.Collections.Generic;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.Services;
using PelroTro.Interfaces.Models;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Multi.Providers.CallaRa.Services;

class CallaRaProviderClient : ProviderServiceBase
{
	public override SystemProvider Provider => SystemProvider.CallaRa;

	public CallaRaProviderClient()
	{
	}

	protected override void PrepareRequest(object request)
	{
		// Requests of any other type are left unchanged.
		if (request is MobileRequestModel mobileRequest)
		{
			mobileRequest._AppUserId = ProviderInfo.AppUserId;
			mobileRequest._DeviceName = ProviderInfo.DeviceName;
		}
	}

	protected override RadResult<TResponse> ProcessResponse<TResponse>(TResponse response)
	{
		if (response is MobileResponseModel mobileResponse)
		{
			// A missing _Result counts as failure, not success.
			return new RadResult<TResponse>
			{
				Success = mobileResponse._Result ?? false,
				Message = mobileResponse._Message,
				Response = response
			};
		}
		else return base.ProcessResponse(response);
	}

	/// <summary>
	/// Builds a request whose only parameter is a TimeStamp set to the given row version.
	/// </summary>
	protected MobileRequestModel CreateRequest(string rowVersion) => new MobileRequestModel
	{
		_Parameters = new List<MobileRequestParameter>
		{
			new MobileRequestParameter{_Key = "TimeStamp", _Value = rowVersion},
		}
	};


}
