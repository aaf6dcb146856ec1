namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is a set of details to be sent along with results of a transaction.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileTransactionDetails 
	{
	    /// <summary>
		/// Gets or sets the _ColumnName.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_ColumnName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string _ColumnName { get; set; }
	    
        /// <summary>
		/// Gets or sets the _Values.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_Values", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> _Values { get; set; }
	    
	    /// <summary>
	    /// Properties left null are left out of the JSON rather than written as null, so the
	    /// receiver can't tell an unset column name from a missing one. _Values is written as a
	    /// JSON array in its current order.
	    /// </summary>
	    public string ToJson() 
	    {
	        // This uses JsonConvert's default settings, or JsonConvert.DefaultSettings if the app
	        // sets them, so a global change there changes this wire format too.
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A null argument throws ArgumentNullException, and malformed JSON throws
	    /// JsonReaderException. JSON properties with no matching member are skipped rather than
	    /// rejected.
	    /// </summary>
	    public static MobileTransactionDetails FromJson(string data)
	    {
	        // Keys missing from the input leave their properties null, because every member here
	        // is a nullable or reference type with Required.Default.
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTransactionDetails>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is a pallet card format record. Its JSON keys start with an underscore and are pinned
	/// by JsonProperty, so renaming a C# property doesn't change the wire name, but editing a
	/// JsonProperty string does.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePalletCardFormatModel 
	{
	    /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_PalletCardFormatCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string _PalletCardFormatCode { get; set; }
	    
        /// <summary>
		/// Gets or sets the _PalletCardFormatDescription.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_PalletCardFormatDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string _PalletCardFormatDescription { get; set; }
	    
        /// <summary>
		/// The unique identifier from the Central.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the OldId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the Concurrency timestamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] _ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the Row version (numeric).
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? _RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the Deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? _DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets the validation errors immutable array.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// _ConcurTimeStamp is written as a base64 string, which is how Newtonsoft.Json handles
	    /// byte arrays. _DeletedDate uses the default ISO 8601 format and keeps the DateTime's
	    /// Kind.
	    /// </summary>
	    public string ToJson() 
	    {
	        // Null members, including _Id on a record the server hasn't numbered yet, are left out
	        // of the output entirely.
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// _ConcurTimeStamp must arrive as base64 text or a byte array. Other JSON types make
	    /// deserialization throw.
	    /// </summary>
	    public static MobilePalletCardFormatModel FromJson(string data)
	    {
	        // Numbers must fit their targets: _Id and _OldId must fit Int32 and _RowVersionNumeric
	        // must fit Int64. A value out of range throws instead of wrapping.
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePalletCardFormatModel>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is the response envelope for a query of custom pallet card formats. Success is the only
	/// member marked Required.Always, so it decides whether a payload is accepted at all.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class ApiQueryResultOfMobileCustomPalletCardFormat 
	{
	    /// <summary>
		/// Gets or sets a value indicating whether success.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Success", Required = global::Newtonsoft.Json.Required.Always)]
	    public bool Success { get; set; }
	    
        /// <summary>
		/// Gets or sets the message.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Message", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Message { get; set; }
	    
        /// <summary>
		/// Gets or sets the items.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<MobileCustomPalletCardFormat> Items { get; set; }
	    
	    /// <summary>
	    /// Success is a plain bool, so it is always written, and false is written as false. Message
	    /// and Items are omitted when null.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// Input with no "Success" key throws JsonSerializationException, even if Items is present.
	    /// An explicit null for Success also throws, because a bool can't take null.
	    /// </summary>
	    public static ApiQueryResultOfMobileCustomPalletCardFormat FromJson(string data)
	    {
	        // Items is null, not empty, when the key is absent, so callers must check for null
	        // before enumerating it.
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiQueryResultOfMobileCustomPalletCardFormat>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is a custom pallet card format, with its printer mappings held in Maps. Maps is null
	/// when the server sends none, so it isn't guaranteed to be an empty collection.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileCustomPalletCardFormat 
	{
	    /// <summary>
		/// Gets or sets the maps.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Maps", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<MobileCustomPalletCardFormatMap> Maps { get; set; }
	    
        /// <summary>
		/// Gets or sets the code.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Code { get; set; }
	    
        /// <summary>
		/// Gets or sets the description.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Description { get; set; }
	    
        /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the old identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the concurrency time stamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] RowVersion { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version numeric.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets or sets the validation errors immutable array.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// Each Maps entry is written through MobileCustomPalletCardFormatMap's own JsonProperty
	    /// names, and null entry members are dropped there as well.
	    /// </summary>
	    public string ToJson() 
	    {
	        // RowVersion and ConcurTimeStamp both go out as base64 strings. RowVersionNumeric is a
	        // separate Int64 and is never derived from them here.
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// Extra keys in the input are ignored, so a newer server schema can add fields without
	    /// breaking this method.
	    /// </summary>
	    public static MobileCustomPalletCardFormat FromJson(string data)
	    {
	        // A JSON null for Id or DeletedDate leaves the property null, the same as when the key
	        // is missing.
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileCustomPalletCardFormat>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This links a custom pallet card format to a printer by their ids. Both ids are nullable, so
	/// a half-filled link can still round-trip.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileCustomPalletCardFormatMap 
	{
	    /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PalletCardFormatCustomId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PalletCardFormatCustomId { get; set; }
	    
        /// <summary>
		/// Gets or sets the PrinterId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PrinterId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PrinterId { get; set; }
	    
	    /// <summary>
	    /// When both ids are null, the output is just {}.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// Numeric ids must be JSON integers within Int32 range. A string such as "12" is
	    /// converted, but non-numeric text throws.
	    /// </summary>
	    public static MobileCustomPalletCardFormatMap FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileCustomPalletCardFormatMap>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is the query envelope for production-line nodes. It applies the same Required.Always
	/// rule to Success as the pallet card format envelope.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class ApiQueryResultOfMobilePLCNode 
	{
	    /// <summary>
		/// Gets or sets a value indicating whether success.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Success", Required = global::Newtonsoft.Json.Required.Always)]
	    public bool Success { get; set; }
	    
        /// <summary>
		/// Gets or sets the message.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Message", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Message { get; set; }
	    
        /// <summary>
		/// Gets or sets the items.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Items", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<MobilePLCNode> Items { get; set; }
	    
	    /// <summary>
	    /// Success is always emitted. The other members are omitted when null.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A missing Success key throws JsonSerializationException. A missing Items key just leaves
	    /// Items null.
	    /// </summary>
	    public static ApiQueryResultOfMobilePLCNode FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<ApiQueryResultOfMobilePLCNode>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is a production-line node. Its Id is what MobilePrintRequestModel._PlcNodeId carries
	/// when a print is requested.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePLCNode 
	{
	    /// <summary>
		/// Gets or sets the code.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Code { get; set; }
	    
        /// <summary>
		/// Gets or sets the description.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Description { get; set; }
	    
        /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the old identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the concurrency time stamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] RowVersion { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version numeric.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets or sets the validation errors immutable array.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// Byte-array members are written as base64, and DateTime members as ISO 8601 text.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A null argument throws ArgumentNullException. Keys that aren't recognised are skipped.
	    /// </summary>
	    public static MobilePLCNode FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePLCNode>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This maps a custom pallet card format to a printer for an app user. It uses the
	/// underscore-prefixed key style, while MobileCustomPalletCardFormatMap uses unprefixed keys.
	/// Its printer key is spelled "_PrinterID" with a capital D. The JSON names differ between the
	/// two types, so one type's JSON doesn't fill the other's properties.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePrinterPalletCardFormatCustomMapModel 
	{
	    /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_PalletCardFormatCustomId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _PalletCardFormatCustomId { get; set; }
	    
        /// <summary>
		/// Gets or sets the PrinterId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_PrinterID", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _PrinterID { get; set; }
	    
        /// <summary>
		/// Gets or sets the AppUserId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_AppUserId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _AppUserId { get; set; }
	    
        /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the OldId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the Concurrency timestamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] _ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the Row version (numeric).
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? _RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the Deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? _DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets or sets the validations.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// Unset ids are left out of the output rather than sent as null or zero.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// Keys are matched to JsonProperty names first. Newtonsoft.Json falls back to a
	    /// case-insensitive match, so "_PrinterId" would still bind to _PrinterID.
	    /// </summary>
	    public static MobilePrinterPalletCardFormatCustomMapModel FromJson(string data)
	    {
	        // _ValidationErrors is null when absent, and an empty list when the JSON sends [].
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrinterPalletCardFormatCustomMapModel>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is a print request naming a single production-line node.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePrintRequestModel 
	{
	    /// <summary>
		/// Gets or sets the PlcNodeId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("_PlcNodeId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? _PlcNodeId { get; set; }
	    
	    /// <summary>
	    /// An unset _PlcNodeId makes the output {}, which carries no node at all.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A null argument throws ArgumentNullException. A JSON null for _PlcNodeId leaves it
	    /// unset.
	    /// </summary>
	    public static MobilePrintRequestModel FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrintRequestModel>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is an orchard block. RpinId is a nullable Int32 held separately from Id.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class OrchardBlock 
	{
	    /// <summary>
		/// Gets or sets the RpinId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RpinId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? RpinId { get; set; }
	    
        /// <summary>
		/// Gets or sets the code.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Code { get; set; }
	    
        /// <summary>
		/// Gets or sets the description.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Description { get; set; }
	    
        /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the old identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the concurrency time stamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] RowVersion { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version numeric.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets or sets the validation errors immutable array.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// Null members are left out, and byte arrays are written as base64.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// Numeric ids outside Int32 range throw JsonReaderException instead of being truncated.
	    /// </summary>
	    public static OrchardBlock FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<OrchardBlock>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// These are the lookup parameters for a pack. ScannedBarcode is an Int32, so the barcode must
	/// arrive as an integer within Int32 range, and any leading zeros don't survive the conversion.
	/// Timestamp is plain text that is passed through without being parsed as a date.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MasterDataPackParameter 
	{
	    /// <summary>
		/// Gets or sets the FacilityId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("FacilityId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? FacilityId { get; set; }
	    
        /// <summary>
		/// Gets or sets the ScannedBarcode.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ScannedBarcode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? ScannedBarcode { get; set; }
	    
        /// <summary>
		/// Gets or sets the Timestamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Timestamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Timestamp { get; set; }
	    
	    /// <summary>
	    /// Timestamp is written verbatim as a string, with no date formatting applied.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A barcode given as JSON text such as "123" is converted to an integer. Text that isn't
	    /// an integer, or a value beyond Int32 range, throws.
	    /// </summary>
	    public static MasterDataPackParameter FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MasterDataPackParameter>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is the pack record. Its PackNumber is an Int32, while PalletModel.PackNumber is a
	/// string, so the same key carries different JSON types in the two shapes.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class Pack 
	{
	    /// <summary>
		/// Gets or sets the PackNumber.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PackNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PackNumber { get; set; }
	    
        /// <summary>
		/// Gets or sets the PalletNumber.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PalletNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string PalletNumber { get; set; }
	    
        /// <summary>
		/// Gets or sets the PackrunId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PackrunId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PackrunId { get; set; }
	    
        /// <summary>
		/// Gets or sets the GraderId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("GraderId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? GraderId { get; set; }
	    
        /// <summary>
		/// Gets or sets the PackTypeId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PackTypeId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PackTypeId { get; set; }
	    
        /// <summary>
		/// Gets or sets the VarietyId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("VarietyId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? VarietyId { get; set; }
	    
        /// <summary>
		/// Gets or sets the FruitClassId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("FruitClassId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? FruitClassId { get; set; }
	    
        /// <summary>
		/// Gets or sets the FruitSizeId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("FruitSizeId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? FruitSizeId { get; set; }
	    
        /// <summary>
		/// Gets or sets the GrowingMethodId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("GrowingMethodId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? GrowingMethodId { get; set; }
	    
        /// <summary>
		/// Gets or sets the PackDateTime.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PackDateTime", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? PackDateTime { get; set; }
	    
        /// <summary>
		/// Gets or sets the code.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Code", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Code { get; set; }
	    
        /// <summary>
		/// Gets or sets the description.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string Description { get; set; }
	    
        /// <summary>
		/// The unique identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? Id { get; set; }
	    
        /// <summary>
		/// Gets or sets the old identifier.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? OldId { get; set; }
	    
        /// <summary>
		/// Gets or sets the concurrency time stamp.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] ConcurTimeStamp { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public byte[] RowVersion { get; set; }
	    
        /// <summary>
		/// Gets or sets the row version numeric.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public long? RowVersionNumeric { get; set; }
	    
        /// <summary>
		/// Gets or sets the deleted date.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.DateTime? DeletedDate { get; set; }
	    
        /// <summary>
		/// Gets or sets the validation errors immutable array.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }
	    
	    /// <summary>
	    /// PackDateTime and DeletedDate use the default ISO 8601 format with their Kind preserved.
	    /// Every null member is omitted.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// A decimal value for any int? id, such as 3.5, throws instead of being rounded.
	    /// </summary>
	    public static Pack FromJson(string data)
	    {
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<Pack>(data);
	    }
	}

}


namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{

	using System = global::System;
	/// <summary>
	/// This is the pallet outcome returned after a pack is processed. ResponseResult, MixedMaterial
	/// and AllowMixedMaterial are nullable bools, so each one can be true, false or absent, and
	/// absent is not the same as false.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class PalletModel 
	{
	    /// <summary>
		/// Gets or sets the ErrorMessage.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ErrorMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string ErrorMessage { get; set; }
	    
        /// <summary>
		/// Gets or sets the PackNumber.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PackNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string PackNumber { get; set; }
	    
        /// <summary>
		/// Gets or sets the PalletId.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PalletId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PalletId { get; set; }
	    
        /// <summary>
		/// Gets or sets the PalletNumber.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PalletNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string PalletNumber { get; set; }
	    
        /// <summary>
		/// Gets or sets the PacksOnPallet.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("PacksOnPallet", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? PacksOnPallet { get; set; }
	    
        /// <summary>
		/// Gets or sets the MaxPacksOnPallet.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("MaxPacksOnPallet", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public int? MaxPacksOnPallet { get; set; }
	    
        /// <summary>
		/// Gets or sets the ResponseResult.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("ResponseResult", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public bool? ResponseResult { get; set; }
	    
        /// <summary>
		/// Gets or sets the MixedMaterial.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("MixedMaterial", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public bool? MixedMaterial { get; set; }
	    
        /// <summary>
		/// Gets or sets the AllowMixedMaterial.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("AllowMixedMaterial", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public bool? AllowMixedMaterial { get; set; }
	    
        /// <summary>
		/// Gets or sets the MaterialNumber.
		/// </summary>
	    [global::Newtonsoft.Json.JsonProperty("MaterialNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
	    public string MaterialNumber { get; set; }
	    
	    /// <summary>
	    /// A false flag is still written. Only null flags are dropped.
	    /// </summary>
	    public string ToJson() 
	    {
	        return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
	    }
	    
	    /// <summary>
	    /// PackNumber and PalletNumber are strings here, so JSON numbers are accepted and converted
	    /// to text, for example 42 becomes "42".
	    /// </summary>
	    public static PalletModel FromJson(string data)
	    {
	        // PacksOnPallet and MaxPacksOnPallet are each null when absent, so any arithmetic with
	        // them has to handle null first.
	        return global::Newtonsoft.Json.JsonConvert.DeserializeObject<PalletModel>(data);
	    }
	}

}
