#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePrintingStationModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("PrintingStationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrintingStationCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("GraderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GraderId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[]? ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object? RowVersion { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? ValidationErrors { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePrintingStationModel? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrintingStationModel>(data);
        }
    }
}
