namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexPalletTreatment {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Treatment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Treatment { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_StartDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _StartDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_EndDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _EndDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_DaysSinceTreatment", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DaysSinceTreatment { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexPalletTreatment FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexPalletTreatment>(data);
        }
    }
}
