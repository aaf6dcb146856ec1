using System;
using System.Collections.Generic;
using System.Linq;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;

namespace PelroTro.Multi.Providers.VeltaTix.Extensions
{
    internal static class MobileRequestModelExtensions
    {
        /// <summary>
        /// Replaces both parameter lists wholesale, dropping anything set before.
        /// </summary>
        public static void FromBaseRequest(this MobileRequestModel dest, BaseRequestModel src)
        {
            dest._DeviceName = src.DeviceName;
            dest._AppUserId = src.AppUserId;

            dest._Parameters = src.Parameters.Select(x =>
                 new MobileRequestParameter { _Key = x.Key, _Value = x.Value }).ToList();

            dest._ListParameters = src.ListParameters.Select(x =>
                new MobileRequestListParameter { _Key = x.Key, _Value = ((object[])x.Value).Select(y => y.ToString()).ToArray() }).ToList();
        }

        /// <summary>
        /// Sets the current user and device and resets both lists, so call before any SetParameter
        /// or SetParameterList.
        /// </summary>
        public static void SetDefaults(this MobileRequestModel request)
        {
            request._DeviceName = ProviderInfo.DeviceName;
            request._AppUserId = ProviderInfo.AppUserId;
            request._ListParameters = new List<MobileRequestListParameter>();
            request._Parameters = new List<MobileRequestParameter>();
        }

        /// <summary>
        /// Keys match case-insensitively; an existing key has its value replaced.
        /// </summary>
        public static void SetParameter(this MobileRequestModel request, string key, object value)
        {
            request._Parameters ??= new List<MobileRequestParameter>();

            var parameter = request._Parameters.FirstOrDefault(x => x._Key.ToLower() == key.ToLower());
            if (parameter != null)
                parameter._Value = value;
            else
                request._Parameters.Add(new MobileRequestParameter { _Key = key, _Value = value });
        }

        /// <summary>
        /// The items are copied into an object array, so later changes to value are not seen.
        /// </summary>
        public static void SetParameterList<T>(this MobileRequestModel request, string key, List<T> value)
        {
            request._ListParameters ??= new List<MobileRequestListParameter>();

            var items = value.Cast<object>().ToArray();
            var parameter = request._ListParameters.FirstOrDefault(x => x._Key.ToLower() == key.ToLower());
            if (parameter != null)
                parameter._Value = items;
            else
                request._ListParameters.Add(new MobileRequestListParameter { _Key = key, _Value = items });
        }
    }
}
