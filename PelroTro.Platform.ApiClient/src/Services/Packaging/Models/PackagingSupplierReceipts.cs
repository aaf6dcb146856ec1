/*
 * Serializable request shapes that pair a user id and device name with keyed single-value
 * parameters and keyed array parameters. Both lists start empty rather than null.
 */
#nullable enable
#pragma warning disable

using System;
using System.Collections.Generic;

namespace PelroTro.Platform.ApiClient.Services.Packaging.Models
{
    [Serializable]
    internal class PackagingRequestModel
    {
        public int AppUserId { get; set; }
        public string DeviceName { get; set; } = string.Empty;
        public List<PackagingRequestParameter> Parameters { get; set; } = [];
        public List<PackagingRequestListParameter> ListParameters { get; set; } = [];
    }

    [Serializable]
    internal class PackagingRequestParameter(string key, object value)
    {
        public string Key { get; set; } = key;
        public object Value { get; set; } = value;
    }

    [Serializable]
    internal class PackagingRequestListParameter
    {
        public string Key { get; set; } = string.Empty;
        public object[] Value { get; set; } = [];
    }

}
