using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

#pragma warning disable // Disable all warnings

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    /// <summary>
    /// Result information of the batch status check
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class BatchStatusInfoResultModel 
    {
        [Newtonsoft.Json.JsonProperty("HasError", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasError { get; set; }
  
        [Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }
  
        [Newtonsoft.Json.JsonProperty("HasMarketGroups", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? HasMarketGroups { get; set; }
  
        [Newtonsoft.Json.JsonProperty("MinTCEsPerBatch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MinTCEsPerBatch { get; set; }
  
        [Newtonsoft.Json.JsonProperty("MaxFruitPerBatch", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MaxFruitPerBatch { get; set; }
  
        [Newtonsoft.Json.JsonProperty("TCEsPacked", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? TCEsPacked { get; set; }
  
        [Newtonsoft.Json.JsonProperty("TotalPhytoFruitSampled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalPhytoFruitSampled { get; set; }
  
        [Newtonsoft.Json.JsonProperty("BatchPackedPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BatchPackedPercentage { get; set; }
  
        [Newtonsoft.Json.JsonProperty("BatchSampledPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? BatchSampledPercentage { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PackrunCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackrunCode { get; set; }
  
        [Newtonsoft.Json.JsonProperty("PackrunBatchCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackrunBatchCode { get; set; }
  
        [Newtonsoft.Json.JsonProperty("ExcludedMarkets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExcludedMarkets { get; set; }
    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static BatchStatusInfoResultModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<BatchStatusInfoResultModel>(data);
        }
    
    }
}

#pragma warning restore // Restore all warnings
