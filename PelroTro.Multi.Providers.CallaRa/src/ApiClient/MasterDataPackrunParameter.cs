using PelroTro.Multi.Providers.CallaRa.ApiClient;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#pragma warning disable // Disable all warnings

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    /// <summary>
    /// Masterdata packrun lookup parameter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MasterDataPackrunParameter 
    {
        [Newtonsoft.Json.JsonProperty("FacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PackrunId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PackrunId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("GraderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GraderId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("RPINId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RPINId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("VarietyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VarietyId { get; set; }
  
        [Newtonsoft.Json.JsonProperty("Timestamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Timestamp { get; set; }
    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MasterDataPackrunParameter FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MasterDataPackrunParameter>(data);
        }
    
    }

}

#pragma warning restore // Restore all warnings
