/*
 * Fills the generated API's MobileRequestModel with device name, app user id, scalar parameters
 * and list parameters. The values can come from a BaseRequestModel, from ProviderInfo defaults, or
 * be set one key at a time. SetDefaults replaces both parameter lists with empty ones, so call it
 * before SetParameter or SetParameterList, not after.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.CallaRa.ApiClient;


namespace PelroTro.Multi.Providers.CallaRa.Extensions
{
    internal static class MobileRequestModelExtensions
    {
        public static void FromBaseRequest(this MobileRequestModel dest, BaseRequestModel src)
        {
            dest._DeviceName = src.DeviceName;
            dest._AppUserId = src.AppUserId;

            dest._Parameters = src.Parameters.Select(x =>
                 new MobileRequestParameter { _Key = x.Key, _Value = x.Value }).ToList();

            // Each list value must be an object[] or the cast throws InvalidCastException;
            // elements are turned into strings, so new object[] { 3, 9 } is sent as ["3", "9"].
            dest._ListParameters = src.ListParameters.Select(x =>
                new MobileRequestListParameter { _Key = x.Key, _Value = ((object[])x.Value).Select(y => y.ToString()).ToArray() }).ToList();
        }

        public static void SetDefaults(this MobileRequestModel request)
        {
            request._DeviceName = ProviderInfo.DeviceName;
            request._AppUserId = ProviderInfo.AppUserId;
            request._ListParameters = new List<MobileRequestListParameter>();
            request._Parameters = new List<MobileRequestParameter>();
        }

        public static void SetParameter(this MobileRequestModel request, string key, object value)
        {

            request._Parameters ??= new List<MobileRequestParameter>();

            // Keys match without regard to case: setting "printerid" after "PrinterId" overwrites
            // the value but keeps the first spelling "PrinterId", and only the first matching
            // entry is changed.
            if (request._Parameters.Any(x => x._Key.ToLower() == key.ToLower()))
            {
                request._Parameters.First(x => x._Key.ToLower() == key.ToLower())._Value = value;

            }
            else
            {

                request._Parameters.Add(new MobileRequestParameter
                {
                    _Key = key,
                    _Value = value
                });
            }
        }

        public static void SetParameterList<T>(this MobileRequestModel request, string key, List<T> value)
        {
            request._ListParameters ??= new List<MobileRequestListParameter>();

            // Items are boxed into an object[] so any element type fits the list parameter; an
            // existing key's value is replaced and the method returns instead of appending a
            // second entry.
            var items = value.Cast<object>().ToArray();
            if (request._ListParameters.Any(x => x._Key.ToLower() == key.ToLower()))
            {
                request._ListParameters.First(x => x._Key.ToLower() == key.ToLower())._Value = items;
                return;
            }

            request._ListParameters.Add(new MobileRequestListParameter
            {
                _Key = key,
                _Value = items
            });

        }
    }
}
