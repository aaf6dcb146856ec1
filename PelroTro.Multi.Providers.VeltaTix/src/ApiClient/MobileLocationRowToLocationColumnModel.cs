
/*
 * Carries one link between a location row and a location column, and serves as the element type of
 * MobileLocationRowModel.RowToColumns. The link holds both ids and the column's code as flat
 * values, so no column object is nested here. Newtonsoft.Json maps every property by its
 * JsonProperty name and skips nulls on write.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// A linking model
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileLocationRowToLocationColumnModel 
    {
        
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// Both ids are nullable and unchecked here, so a link read from JSON may lack either one.
        /// Matching LocationRowId against the enclosing row's Id is left to the caller.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("LocationRowId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRowId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("LocationColumnId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationColumnId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("LocationColumnCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationColumnCode { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }
        
        /// <summary>
        /// Typed as object, so Newtonsoft.Json keeps whatever JSON it finds here. A number or
        /// string becomes a primitive value, an object or array becomes a JObject or JArray, and
        /// ToJson writes it back in the same shape.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object RowVersion { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }
        
        /// <summary>
        /// The DateTime is parsed from the JSON date string. A null or absent DeletedDate stays
        /// null and is omitted when written.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? DeletedDate { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileLocationRowToLocationColumnModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationRowToLocationColumnModel>(data);
        }
    
    }

}
