
/*
 * Carries a pallet and the packs on it as JSON in two classes: MobilePalletModel for the pallet
 * and DalladexPack for each pack in its Packs collection. One FromJson call on the pallet builds
 * the pallet and all its packs, and ToJson writes them back. Newtonsoft.Json matches every
 * property by its JsonProperty name and skips null values on write. Many facts appear twice, once
 * as an id and once as text (PalletStatusId and PalletStatus, ProductId and Product, and others),
 * and the classes never check that the two agree.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// Pallet model retrieved from mobile
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePalletModel 
    {
        
        /// <summary>
        /// Packs has no initializer, so a pallet read without a Packs key has a null collection,
        /// not an empty one. When the key is present, Newtonsoft fills the interface with a List,
        /// and packs added to that list are written by ToJson too.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Packs", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<DalladexPack> Packs { get; set; }
        
        /// <summary>
        /// The room link is held twice, as the number LocationRoomId and as the text LocationRoom.
        /// Either can be present without the other, and neither is checked against any
        /// MobileLocationRoomModel.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("LocationRoomId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationRoomId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("LocationRoom", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationRoom { get; set; }
        
        /// <summary>
        /// ErrorMessage is plain data. Nothing here sets it or turns it into an exception, so
        /// callers must read it themselves after FromJson.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ErrorMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage { get; set; }
        
        /// <summary>
        /// Three pallet numbers are held side by side as strings, with no link between them
        /// enforced here. A caller choosing one must handle each of them being null on its own.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("PalletNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletNumber { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("FullPalletNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullPalletNumber { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("AlternatePalletNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AlternatePalletNumber { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("PalletStatusId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletStatusId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("PalletStatus", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletStatus { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("PalletTypeId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletTypeId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("PalletType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletType { get; set; }
        
        /// <summary>
        /// This is nullable, so an absent TippedPackrunId reads as null rather than 0. A C#
        /// comparison of null with any int is false for ==.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("TippedPackrunId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TippedPackrunId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Product", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Product { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("FacilityId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Facility", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Facility { get; set; }
        
        /// <summary>
        /// Weight and UnitWeight are doubles taken as sent. Nothing here multiplies UnitWeight by
        /// UnitCount or sums pack weights, so UnitWeight 2.5 and UnitCount 4 do not make Weight 10.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Weight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Weight { get; set; }
        
        /// <summary>
        /// An absent key gives null, which differs from false. A test like == true treats a missing
        /// IsBinPalletType or FillByWeight as false, while != false treats it as true.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("IsBinPalletType", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsBinPalletType { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("FillByWeight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FillByWeight { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("VarietyId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? VarietyId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Variety", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Variety { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("UnitWeight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnitWeight { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("UnitCount", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? UnitCount { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("OldId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OldId { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp { get; set; }
        
        /// <summary>
        /// Typed as object, so any JSON value here round-trips in its own shape, unlike
        /// MobileOrderlineModel, where RowVersion is a byte array.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("RowVersion", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object RowVersion { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("DeletedDate", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? DeletedDate { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ValidationErrors", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

        /// <summary>
        /// Writes the pallet and, nested under Packs, each pack's non-null fields. For example, a
        /// pallet with Id = 7 and an empty Packs list gives a JSON object holding only "Packs":[]
        /// and "Id":7.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// An input of "null" returns null. Malformed JSON throws a JsonException. Nested Packs are
        /// read as DalladexPack objects.
        /// </summary>
        public static MobilePalletModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePalletModel>(data);
        }
    
    }

    /// <summary>
    /// This is the element type of MobilePalletModel.Packs, and it can also be read and written on
    /// its own through its FromJson and ToJson. Apart from Id it has none of the shared fields: no
    /// ConcurTimeStamp, RowVersion, DeletedDate or ValidationErrors travel with a pack.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexPack 
    {
        
        [global::Newtonsoft.Json.JsonProperty("Id", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
        
        /// <summary>
        /// The pack's identifying text, including Packrun, Block, Receipt and Batch, is held as
        /// strings. A code sent as a JSON string such as "007" keeps its leading zeros, and no
        /// value is parsed or checked.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("PackNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackNumber { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductDescription", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductDescription { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("SupplierCode", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SupplierCode { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Supplier", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Supplier { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("QCLot", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string QCLot { get; set; }
        
        /// <summary>
        /// PackedOn and BestBefore are parsed from JSON date strings. No settings are passed, so
        /// time-zone handling follows the serializer defaults or JsonConvert.DefaultSettings, and
        /// nothing checks that BestBefore falls after PackedOn.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("PackedOn", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? PackedOn { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("BestBefore", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTime? BestBefore { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Packrun", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Packrun { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Block", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Block { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Receipt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receipt { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("Batch", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Batch { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("ProductLine", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductLine { get; set; }
        
        /// <summary>
        /// This is the per-pack weight as sent, separate from the pallet's Weight field. Summing
        /// the packs is left to callers.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("Weight", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Weight { get; set; }

        /// <summary>
        /// Writes only this pack. With every property null, the result is {}, because each null is
        /// skipped.
        /// </summary>
        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        /// <summary>
        /// Reads a single pack object. A JSON array here throws, so a list of packs has to be read
        /// through MobilePalletModel.Packs or a collection type.
        /// </summary>
        public static DalladexPack FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexPack>(data);
        }
    
    }

}
