/*
 * Holds one application setting with its module, key, value, data type and row-version fields.
 */
using System;

namespace PelroTro.Platform.ApiClient.Services.Login.Models
{
    public class APIApplicationSetting
    {
        public string ModuleName { get; set; }
        public string KeyName { get; set; }
        public string KeyValue { get; set; }
        public string DataType { get; set; }
        public DateTime DeletedDateTime { get; set; }
        public byte[]? RowVersion { get; set; }
        public long? RowVersionNumeric { get; set; }
    }
}
