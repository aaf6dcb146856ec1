namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexProductSummary {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductLine", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductLine { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Packrun", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Packrun { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Receipt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Receipt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Supplier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Supplier { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Block", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Block { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_QCLot", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _QCLot { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Product", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Product { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Quantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Quantity { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexProductSummary FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexProductSummary>(data);
        }
    }
}
