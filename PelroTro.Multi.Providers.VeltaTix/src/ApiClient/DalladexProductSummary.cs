#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexProductSummary 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ProductLine", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductLine { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Packrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Packrun { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Receipt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Receipt { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Supplier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Supplier { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Block", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Block { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("QCLot", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? QCLot { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Product { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Quantity { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DalladexProductSummary? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexProductSummary>(data);
        }
    }
}
