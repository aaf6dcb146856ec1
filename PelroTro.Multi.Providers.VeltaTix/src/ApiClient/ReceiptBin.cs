
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class ReceiptBin 
    {
        [Newtonsoft.Json.JsonProperty("ReceiptBinId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReceiptBinId { get; set; }

        [Newtonsoft.Json.JsonProperty("ReceiptHeaderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReceiptHeaderId { get; set; }

        [Newtonsoft.Json.JsonProperty("BinNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BinNumber { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static ReceiptBin FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ReceiptBin>(data);
        }
    }
}
