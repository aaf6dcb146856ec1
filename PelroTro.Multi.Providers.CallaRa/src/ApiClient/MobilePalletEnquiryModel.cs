namespace PelroTro.Multi.Providers.CallaRa.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePalletEnquiryModel {
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Id", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PalletNumber", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletNumber { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductCode", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductDescription", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductDescription { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PalletType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PalletStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Location", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Location { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Facility", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Facility { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_TippedPackrun", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TippedPackrun { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_CreatedDate", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _CreatedDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_BestBefore", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _BestBefore { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_InwardsProduct", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _InwardsProduct { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_AllocatedToOrder", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _AllocatedToOrder { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PartPallet", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _PartPallet { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Receipt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Receipt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_PickType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PickType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_LastTruckLoad", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _LastTruckLoad { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_MixedMaterial", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _MixedMaterial { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_AllowMixedMaterial", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _AllowMixedMaterial { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ESP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ESP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_StorageType", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _StorageType { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_USDABlocks", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _USDABlocks { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_BlocksPassed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _BlocksPassed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Holds", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Holds { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Restricted", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _Restricted { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Exporter", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Exporter { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Lot", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Lot { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_EDIStatus", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _EDIStatus { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_FullPalletQuantity", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _FullPalletQuantity { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_ProductSummary", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexProductSummary> _ProductSummary { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Packs", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPack> _Packs { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Transactions", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexTransactionHeader> _Transactions { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Indicators", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletIndicator> _Indicators { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_Treatments", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletTreatment> _Treatments { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_AvailableMarkets", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletMarket> _AvailableMarkets { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("_FailedMarkets", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletMarket> _FailedMarkets { get; set; }
        
        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePalletEnquiryModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePalletEnquiryModel>(data);
        }
    }
}
