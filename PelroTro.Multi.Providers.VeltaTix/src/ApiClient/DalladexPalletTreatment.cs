#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexPalletTreatment 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Treatment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Treatment { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("StartDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? StartDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? EndDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("DaysSinceTreatment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DaysSinceTreatment { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexPalletTreatment? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexPalletTreatment>(data);
        }
    }
}
