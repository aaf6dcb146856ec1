namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexPack {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PackNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_SupplierCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SupplierCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Supplier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Supplier { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_QCLot", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _QCLot { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackedOn", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _PackedOn { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_BestBefore", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _BestBefore { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Packrun", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Packrun { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Block", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Block { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Receipt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Receipt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Batch", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Batch { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductLine", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductLine { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexPack FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexPack>(data);
        }
    }
}
