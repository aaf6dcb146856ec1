
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class ReceiptPack 
    {
        [Newtonsoft.Json.JsonProperty("ReceiptPackId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReceiptPackId { get; set; }

        [Newtonsoft.Json.JsonProperty("ReceiptHeaderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReceiptHeaderId { get; set; }

        [Newtonsoft.Json.JsonProperty("ReceiptBinId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReceiptBinId { get; set; }

        [Newtonsoft.Json.JsonProperty("PickRateId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PickRateId { get; set; }

        [Newtonsoft.Json.JsonProperty("PickRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PickRate { get; set; }

        [Newtonsoft.Json.JsonProperty("PackNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("PickerId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PickerId { get; set; }

        [Newtonsoft.Json.JsonProperty("Picker", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Picker { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ReceiptPack FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptPack>(data);
        }
    }
}
