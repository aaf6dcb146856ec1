/*
 * Helpers that fill in request models and convert values into the forms the generated API clients
 * expect.
 */
using PelroTro.Interfaces;
using PelroTro.Platform.ApiClient.Client.Packaging;

namespace PelroTro.Platform.ApiClient.Services.Extensions;

internal static class ApiRequestModelExtensions
{
    /// <summary>
    /// Replaces both lists with new empty ones, so any parameters added earlier are discarded.
    /// </summary>
    public static void SetDefaults(this ApiRequestModel request)
    {
        request.ListParameters = new List<ApiRequestListParameter>();
        request.Parameters = new List<ApiRequestParameter>();
    }

    /// <summary>
    /// A null array gives an empty string instead of an exception. Otherwise the bytes are
    /// Base64-encoded.
    /// </summary>
    public static string AsString(this byte[] value)
    {
        if (value == null)
        {
            return string.Empty;
        }

        return Convert.ToBase64String(value);
    }

    /// <summary>
    /// Both null and DateTime.MinValue map to RadConstants.EmptyDateTime. Any other date is
    /// returned unchanged.
    /// </summary>
    public static DateTime ToRadDate(this DateTime? value)
    {
        var date = value ?? DateTime.MinValue;
        if (date == DateTime.MinValue)
        {
            date = RadConstants.EmptyDateTime;
        }

        return date;
    }

    public static DateTime ToRadDate(this DateTime value)
    {
        if (value == DateTime.MinValue)
        {
            return RadConstants.EmptyDateTime;
        }

        return value;
    }

    /// <summary>
    /// Keys are matched without regard to case. When a key already exists, the first match gets the
    /// new value and keeps its original spelling, so "Id" followed by "ID" leaves a single "Id"
    /// entry.
    /// </summary>
    public static void SetParameter(this ApiRequestModel model, string key, object value)
    {
        model.Parameters ??= new List<ApiRequestParameter>();
        if (model.Parameters.Any(x => x.Key.ToLower() == key.ToLower()))
        {
            model.Parameters.First(x => x.Key.ToLower() == key.ToLower()).Value = value;
        }
        else
        {
            model.Parameters.Add(
                new ApiRequestParameter
                {
                    Key = key,
                    Value = value
                });
        }
    }

    public static void SetParameterList<T>(this ApiRequestModel model, string key, IEnumerable<T> value)
    {
        model.ListParameters ??= new List<ApiRequestListParameter>();
        // The sequence is copied once into an object array, so later changes to the source do not
        // reach the request.
        var values = value.Cast<object>().ToArray();
        if (model.ListParameters.Any(x => x.Key.ToLower() == key.ToLower()))
        {
            model.ListParameters.First(x => x.Key.ToLower() == key.ToLower()).Value = values;
        }
        else
        {
            model.ListParameters.Add(
                new ApiRequestListParameter
                {
                    Key = key,
                    Value = values
                });
        }
    }
}
