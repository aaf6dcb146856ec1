/*
 * Defines JSON-bound record classes: enquiry results, location maps with nested locations, areas
 * and heights, pallets, temperature probes, graders and printers. Each class is a set of nullable
 * auto-properties mapped to JSON keys by Newtonsoft.Json attributes, plus an instance ToJson and a
 * static FromJson that convert between one object and one JSON string. The classes share no state,
 * and the two methods can be called in any order. MobileLocationMap holds MobileMapLocation items,
 * each of which holds one MobileMapLocationArea and a collection of MobileMapLocationHeight, so
 * one FromJson call on a map builds that whole tree. Every member is nullable and skipped when
 * null, so a missing key and a JSON null both read back as null.
 */
#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'
#pragma warning disable 612 // Disable "CS0612 '...' is obsolete"
#pragma warning disable 649 // Disable "CS0649 Field is never assigned to, and will always have its default value null"
#pragma warning disable 1573 // Disable "CS1573 Parameter '...' has no matching param tag in the XML comment for ...
#pragma warning disable 1591 // Disable "CS1591 Missing XML comment for publicly visible type or member ..."
#pragma warning disable 8073 // Disable "CS8073 The result of the expression is always 'false' since a value of type 'T' is never equal to 'null' of type 'T?'"
#pragma warning disable 3016 // Disable "CS3016 Arrays as attribute arguments is not CLS-compliant"
#pragma warning disable 8603 // Disable "CS8603 Possible null reference return"
#pragma warning disable 8604 // Disable "CS8604 Possible null reference argument for parameter"
#pragma warning disable 8625 // Disable "CS8625 Cannot convert null literal to non-nullable reference type"

namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileLocationEnquiryResult
    {
        /// <summary>
        /// Required.Default lets this key be missing or null in incoming JSON without error.
        /// Because the type is bool?, a missing key gives null, not false, so a plain truth test
        /// has to handle three states.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Success", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Success { get; set; }

        [Newtonsoft.Json.JsonProperty("Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }

        /// <summary>
        /// The four location ids are independent nullable values, and nothing here requires them to
        /// arrive together. After FromJson, any subset may be null; for example,
        /// {"LocationRoomId":4} sets only the room id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LocationRoomId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRowId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationColumnId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationHeightId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationHeightId { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        /// <summary>
        /// Newtonsoft writes a byte[] as a base64 string and reads it back from one, so these bytes
        /// travel as text. When the array is null, NullValueHandling.Ignore drops the key entirely.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        /// <summary>
        /// The value is read as a 64-bit integer, so a JSON number outside the long range makes
        /// deserialization throw instead of wrapping.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        /// <summary>
        /// With default settings Newtonsoft parses ISO 8601 date text into a DateTime and ToJson
        /// writes it back as ISO 8601 text. A missing key leaves the value null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        /// <summary>
        /// There is no initializer, so the collection stays null when the key is absent. When the
        /// key is present, Newtonsoft fills this interface-typed property with a
        /// List&lt;string&gt;, and [] gives an empty, non-null collection. Check for null before
        /// iterating.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        /// <summary>
        /// Serializes the whole object with JsonConvert's default settings, or with
        /// JsonConvert.DefaultSettings if the program sets them, producing unindented JSON in
        /// declaration order. For example, an object with only Success = true and Message = "ok"
        /// yields {"Success":true,"Message":"ok"}, because every null property is dropped by its
        /// attribute.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Builds a new instance from one JSON object. Unknown keys are ignored by default, and a
        /// key with no exact match binds to a property whose name differs only in case. The input
        /// text null returns null, not an instance. Malformed JSON, or non-numeric text for an int?
        /// member, makes this call throw.
        /// </summary>
        public static MobileLocationEnquiryResult FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationEnquiryResult>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileLocationMap
    {
        /// <summary>
        /// FacilityId and LocationRoomId are plain values on the map; nothing here links them to
        /// the ids stored on the nested locations.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRoomId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomId { get; set; }

        [Newtonsoft.Json.JsonProperty("Code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }

        [Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// Each element is deserialized as a MobileMapLocation under that class's own attribute
        /// rules. A missing key leaves this null, and [] gives an empty collection.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Locations", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileMapLocation> Locations { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        /// <summary>
        /// Serialization recurses into every nested location, its Area and its Heights, so the
        /// output grows with the number of locations times their heights.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// One call rebuilds the full map tree. If any nested item is malformed, the whole call
        /// throws and no partial map is returned.
        /// </summary>
        public static MobileLocationMap FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationMap>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileMapLocation
    {
        /// <summary>
        /// Row and Column are stored separately from AreaRow and AreaColumn, and none of these
        /// values is derived from another here. Set and read each one on its own.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Row", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Row { get; set; }

        [Newtonsoft.Json.JsonProperty("AreaRow", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AreaRow { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRowId { get; set; }

        /// <summary>
        /// The id and code of a row are separate members, and the code does not keep them
        /// consistent. A payload may carry one without the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LocationRowCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationRowCode { get; set; }

        [Newtonsoft.Json.JsonProperty("Column", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Column { get; set; }

        [Newtonsoft.Json.JsonProperty("AreaColumn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AreaColumn { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationColumnId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationColumnCode { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationAreaId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationAreaId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationAreaTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationAreaTypeId { get; set; }

        /// <summary>
        /// IsDoor, like IsHorizontalOrientation, keeps three states: true, false, and null when the
        /// key is missing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsDoor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsDoor { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRoomDoorLocationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomDoorLocationId { get; set; }

        [Newtonsoft.Json.JsonProperty("IsHorizontalOrientation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsHorizontalOrientation { get; set; }

        /// <summary>
        /// This is a plain nullable int with no range check, so any integer in the payload is
        /// accepted as given.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RowCodePosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RowCodePosition { get; set; }

        /// <summary>
        /// This is a single nested object, not a collection. A missing key or JSON null leaves it
        /// null, so reading its positions needs a null-conditional access such as Area?.PositionX.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Area", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileMapLocationArea Area { get; set; }

        /// <summary>
        /// This holds the nested height entries. It is null when the key is absent and empty for
        /// [], so check for both before taking the first or last item.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Heights", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileMapLocationHeight> Heights { get; set; }

        /// <summary>
        /// Worked example: with Row = 1, Column = 2 and one height with Height = 0, the output is
        /// {"Row":1,"Column":2,"Heights":[{"Height":0}]}. The zero is kept because only null values
        /// are skipped.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Nested Area and Heights entries are created as part of this single call. There is no
        /// separate step to attach them.
        /// </summary>
        public static MobileMapLocation FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileMapLocation>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileMapLocationArea
    {
        /// <summary>
        /// PositionX and PositionY are independent, so either one may be null while the other has a
        /// value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PositionX", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PositionX { get; set; }

        [Newtonsoft.Json.JsonProperty("PositionY", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PositionY { get; set; }

        /// <summary>
        /// Example: with PositionX = 3 and PositionY null, this returns {"PositionX":3}. An
        /// instance with both null returns {}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileMapLocationArea FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileMapLocationArea>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileMapLocationHeight
    {
        /// <summary>
        /// Height is numeric while LocationHeightCode is text, and nothing here converts one into
        /// the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Height", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Height { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationHeightCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationHeightCode { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        /// <summary>
        /// Example: an instance with only LocationHeightCode = "A" yields
        /// {"LocationHeightCode":"A"}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileMapLocationHeight FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileMapLocationHeight>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileLocationMapPallet
    {
        /// <summary>
        /// PalletId and PalletNumber are separate members, one numeric and one text. Either can be
        /// present without the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PalletId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletId { get; set; }

        [Newtonsoft.Json.JsonProperty("PalletNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletNumber { get; set; }

        /// <summary>
        /// Quantity is a nullable int with no bounds check, so zero and negative numbers pass
        /// through unchanged.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Quantity { get; set; }

        [Newtonsoft.Json.JsonProperty("ProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductId { get; set; }

        [Newtonsoft.Json.JsonProperty("ProductCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductCode { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRoomId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRoomAreaId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomAreaId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRowId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRowCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationRowCode { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationColumnId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationColumnCode { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationHeightId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationHeightId { get; set; }

        /// <summary>
        /// PackDate, HarvestDate and PickDate are parsed independently. No ordering between them is
        /// checked, and any of them may be null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PackDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PackDate { get; set; }

        [Newtonsoft.Json.JsonProperty("HarvestDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? HarvestDate { get; set; }

        [Newtonsoft.Json.JsonProperty("PalletStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("SupplierCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierCode { get; set; }

        [Newtonsoft.Json.JsonProperty("BinSubmissionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BinSubmissionId { get; set; }

        [Newtonsoft.Json.JsonProperty("Submission", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Submission { get; set; }

        [Newtonsoft.Json.JsonProperty("Rpin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Rpin { get; set; }

        [Newtonsoft.Json.JsonProperty("BlockCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BlockCode { get; set; }

        [Newtonsoft.Json.JsonProperty("Pick", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Pick { get; set; }

        /// <summary>
        /// The JSON key is spelled exactly as shown. Newtonsoft's case-insensitive fallback still
        /// binds an incoming "IsFieldBin" key to this property, but ToJson always writes
        /// "IsFieldBIn".
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsFieldBIn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsFieldBIn { get; set; }

        /// <summary>
        /// This is a nullable flag, so an absent key reads as null and stays distinct from an
        /// explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsPresizedBin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsPresizedBin { get; set; }

        [Newtonsoft.Json.JsonProperty("CustomerSuitability", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerSuitability { get; set; }

        [Newtonsoft.Json.JsonProperty("Brand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Brand { get; set; }

        [Newtonsoft.Json.JsonProperty("PickDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? PickDate { get; set; }

        [Newtonsoft.Json.JsonProperty("Owner", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Owner { get; set; }

        [Newtonsoft.Json.JsonProperty("Variety", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Variety { get; set; }

        [Newtonsoft.Json.JsonProperty("Grower", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Grower { get; set; }

        [Newtonsoft.Json.JsonProperty("OrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Only non-null members are written, so a pallet with just PalletNumber set serializes to
        /// a single-key object.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Every member of this class is a flat scalar or string, so one flat JSON object fills it.
        /// Nested objects in the payload are not read into any member.
        /// </summary>
        public static MobileLocationMapPallet FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLocationMapPallet>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileTemperatureProbeModel
    {
        /// <summary>
        /// The probe's position ids are separate nullable values, so a probe may carry a row
        /// without a column.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRoomAreaId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomAreaId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationRowId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRowId { get; set; }

        [Newtonsoft.Json.JsonProperty("LocationColumnId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationColumnId { get; set; }

        /// <summary>
        /// Example: Id = 7 with LocationRowId = 2 yields {"Id":7,"LocationRowId":2}.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileTemperatureProbeModel FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTemperatureProbeModel>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobileGraderModel
    {
        /// <summary>
        /// GraderCode is the only member not shared with the common Id, OldId, timestamp, row
        /// version, deleted date and validation-error members used by other classes here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("GraderCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string GraderCode { get; set; }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }

        [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        [Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DeletedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        /// <summary>
        /// Null members are omitted, so a grader with only GraderCode set serializes to one key.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileGraderModel FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileGraderModel>(data);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal partial class MobilePrinterModel
    {
        /// <summary>
        /// Both the JSON keys and the property names carry a leading underscore. A payload using
        /// unprefixed keys such as "PrinterId" does not bind, and those members stay null after
        /// FromJson.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_PrinterId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _PrinterId { get; set; }

        [Newtonsoft.Json.JsonProperty("_PrinterCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PrinterCode { get; set; }

        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OldId { get; set; }

        /// <summary>
        /// As in the other classes, this byte array travels as a base64 string and is omitted when
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }

        [Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }

        [Newtonsoft.Json.JsonProperty("_DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }

        /// <summary>
        /// This is null when the "_ValidationErrors" key is absent. A "ValidationErrors" key
        /// without the underscore does not fill it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }

        /// <summary>
        /// The output uses the underscore-prefixed keys, so its JSON has a different shape from the
        /// other classes' Id and timestamp members.
        /// </summary>
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Because the keys differ, JSON produced by another class's ToJson, such as
        /// MobileGraderModel, leaves every member here null when parsed by this method.
        /// </summary>
        public static MobilePrinterModel FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrinterModel>(data);
        }
    }
}
