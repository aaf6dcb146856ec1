using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#pragma warning disable // Disable all warnings

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PrintRequestModel 
    {
        [Newtonsoft.Json.JsonProperty("PlcNodeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PlcNodeId { get; set; }
    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PrintRequestModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PrintRequestModel>(data);
        }
    
    }
}

#pragma warning restore // Restore all warnings
