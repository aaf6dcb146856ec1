namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePackEnquiryModel {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PackNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackrunCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PackrunCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_InwardsReceiptRef", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _InwardsReceiptRef { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackStatusDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PackStatusDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PalletNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackedOnDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _PackedOnDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_HarvestDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _HarvestDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_BestBeforeDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _BestBeforeDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_DisplayUntilDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _DisplayUntilDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_SupplierCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SupplierCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_SupplierModule", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SupplierModule { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Block", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Block { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Produce", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Produce { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Variety", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Variety { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Grade", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Grade { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Brand", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Brand { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_HandlingUnit", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _HandlingUnit { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PackType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PackType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Size", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Size { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Colour", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Colour { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_LabelType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _LabelType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ReasonForLoss", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ReasonForLoss { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_WriteOffValue", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _WriteOffValue { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_FieldPackQuality", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _FieldPackQuality { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Transactions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexTransactionHeader> _Transactions { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePackEnquiryModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePackEnquiryModel>(data);
        }
    }
}
