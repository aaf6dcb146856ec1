
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileReceiptProductSelectDetailModel 
    {
        [Newtonsoft.Json.JsonProperty("RequiresPickRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RequiresPickRate { get; set; }

        [Newtonsoft.Json.JsonProperty("PalletCards", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobilePalletCardFormatModel> PalletCards { get; set; }

        [Newtonsoft.Json.JsonProperty("PackLabels", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobilePackLabelModel> PackLabels { get; set; }

        [Newtonsoft.Json.JsonProperty("CustomerGroups", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileCustomerGroupModel> CustomerGroups { get; set; }

        [Newtonsoft.Json.JsonProperty("PickRates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobilePickRateModel> PickRates { get; set; }

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileReceiptProductSelectDetailModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileReceiptProductSelectDetailModel>(data);
        }
    }
}
