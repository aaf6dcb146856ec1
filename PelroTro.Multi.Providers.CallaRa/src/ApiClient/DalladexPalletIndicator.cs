namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexPalletIndicator {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_IndicatorType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _IndicatorType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PalletIndicator", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletIndicator { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexPalletIndicator FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexPalletIndicator>(data);
        }
    }
}
