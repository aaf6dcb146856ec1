#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePalletEnquiryModel 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PalletNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PalletNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AlternatePalletNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AlternatePalletNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ProductCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ProductDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductDescription { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PalletType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PalletType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PalletStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PalletStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Location { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Facility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Facility { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("TippedPackrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TippedPackrun { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("CreatedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BestBefore", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? BestBefore { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("InwardsProduct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? InwardsProduct { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AllocatedToOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AllocatedToOrder { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PartPallet", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? PartPallet { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Receipt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Receipt { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PickType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PickType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LastTruckLoad", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LastTruckLoad { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AllowMixedMaterial", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowMixedMaterial { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("MixedMaterial", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? MixedMaterial { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ESP", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ESP { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("StorageType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StorageType { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("USDABlocks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? USDABlocks { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("BlocksPassed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BlocksPassed { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Holds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Holds { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Restricted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Restricted { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Exporter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Exporter { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Lot", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Lot { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("EDIStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? EDIStatus { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FullPalletQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FullPalletQuantity { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ProductSummary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexProductSummary>? ProductSummary { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Packs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPack>? Packs { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Transactions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexTransactionHeader>? Transactions { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Indicators", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletIndicator>? Indicators { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Treatments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletTreatment>? Treatments { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("AvailableMarkets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletMarket>? AvailableMarkets { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("FailedMarkets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletMarket>? FailedMarkets { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PalletWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DalladexPalletMarket>? PalletWeight { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? ValidationErrors { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePalletEnquiryModel? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePalletEnquiryModel>(data);
        }
    }
}
