
/*
 * Carries one location room as JSON, with Newtonsoft.Json matching each property to the exact key
 * named in its JsonProperty attribute. FromJson reads the JSON and ToJson writes it. A room nests
 * its rows, and each row nests its column links, so one FromJson call builds the whole room, row
 * and column tree, and one ToJson call writes it back out. Every property is optional and
 * nullable, so a key missing from the JSON leaves its property null instead of failing.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// A location room which can shelve pallets
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileLocationRoomModel 
    {

        /// <summary>
        /// The attribute string, not the C# name, binds the JSON key, so renaming the property
        /// keeps the wire format. With NullValueHandling.Ignore, a null Id is left out of ToJson
        /// output entirely instead of being written as null.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("FacilityId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }
        
        /// <summary>
        /// Each element is read as a MobileLocationRowModel in the same serializer call, and
        /// Newtonsoft fills this interface with a List. The property has no initializer, so an
        /// absent key leaves Rows null, not empty, and callers must check before iterating.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Rows", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<MobileLocationRowModel> Rows { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }
        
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

        /// <summary>
        /// No settings are passed, so the output follows JsonConvert.DefaultSettings if they are
        /// set, and library defaults otherwise. For example, a room with only Id = 5 and Code = "A"
        /// gives {"Id":5,"Code":"A"}, because every null property is skipped.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileLocationRoomModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationRoomModel>(data);
        }
    
    }

}
