
/*
 * Carries one order line as JSON, tying an order to a product through OrderId, ProductId and
 * ProductCode, and holding the quantities, price and despatch figures as sent. Newtonsoft.Json
 * reads and writes each property under its JsonProperty name. Every field is optional and
 * nullable, so missing keys stay null and null values are left out on write. Nothing in the class
 * derives one value from another: DespatchedQuantity and QuantityRemaining are copied from the
 * JSON, not computed from Quantity.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// Order line for a specific order + product combination
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileOrderlineModel 
    {
        
        [global::Newtonsoft.Json.JsonProperty("OrderId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrderId { get; set; }
        
        /// <summary>
        /// LineNumber is held as a string, so ordering lines by it compares text, and "10" sorts
        /// before "2" under an ordinal comparison.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("LineNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LineNumber { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Product", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Product { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("FacilityId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("PalletTypeId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletTypeId { get; set; }
        
        /// <summary>
        /// Quantity, Price and the despatch figures are doubles, so decimal amounts are binary
        /// approximations. For example, 0.1 plus 0.2 is not exactly 0.3, which affects equality
        /// checks on amounts or counts.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Quantity", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Quantity { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Price", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Price { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Comment", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Comment { get; set; }
        
        /// <summary>
        /// The Guid is parsed from its standard string form. A malformed string throws during
        /// FromJson instead of leaving SyncGuid null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("SyncGuid", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid? SyncGuid { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("DespatchedQuantity", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? DespatchedQuantity { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("QuantityRemaining", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? QuantityRemaining { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ExternalProductCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExternalProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }
        
        /// <summary>
        /// Here RowVersion is a byte array, so it moves as a base64 string. The location and pallet
        /// models type RowVersion as object and keep any JSON shape.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }
        
        /// <summary>
        /// Id, Code, Description, DeletedDate and ConcurTimeStamp come after the order-specific
        /// fields here, in a different position than in the other models. Only the JsonProperty
        /// names matter when reading, so the order of keys in the JSON does not affect FromJson.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? DeletedDate { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Returns an order line, or null for the JSON text "null". A null argument throws
        /// ArgumentNullException from Newtonsoft.Json, and under default settings any keys the
        /// class lacks are skipped.
        /// </summary>
        public static MobileOrderlineModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileOrderlineModel>(data);
        }
    
    }

}
