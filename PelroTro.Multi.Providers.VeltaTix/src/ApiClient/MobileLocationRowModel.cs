
/*
 * Carries one location row, the middle level between MobileLocationRoomModel.Rows and the column
 * links in RowToColumns, with Newtonsoft.Json reading and writing each property under its
 * JsonProperty name. The row is tied back to its room only through the LocationRoomId number, not
 * an object reference, so nothing here checks that it matches the enclosing room's Id.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// A location row which holds columns of pallets
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileLocationRowModel 
    {
        
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("LocationRoomId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomId { get; set; }
        
        /// <summary>
        /// Nested column links are read in the same deserialize call as the row. An absent key
        /// leaves this null, while an empty JSON array gives an empty collection, so callers see
        /// two different cases.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("RowToColumns", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<MobileLocationRowToLocationColumnModel> RowToColumns { get; set; }
        
        /// <summary>
        /// This is held as a plain nullable int with no meaning or range attached here. A JSON
        /// number outside the int range makes deserialization fail.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("RowToHeight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RowToHeight { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }
        
        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string, so the bytes {1, 2, 3} are
        /// written as "AQID" and read back to the same three bytes.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object RowVersion { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? DeletedDate { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// A JSON value of the wrong shape, such as an object in Id, throws a Newtonsoft.Json
        /// exception instead of returning a partly filled row. The text "null" yields a null
        /// reference.
        /// </summary>
        public static MobileLocationRowModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationRowModel>(data);
        }
    
    }

}
