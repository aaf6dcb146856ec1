
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileProductModel
    {
        [Newtonsoft.Json.JsonProperty("_ProductCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ProductDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ProductDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_TCE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _TCE { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_SpecWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _SpecWeight { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ProductCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ProductCount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ProductImage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] _ProductImage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Produce", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileProduceModel _Produce { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Variety", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileVarietyModel _Variety { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ProductColour", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileProductColourModel _ProductColour { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Grade", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileGradeModel _Grade { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ProductSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileProductSizeModel _ProductSize { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_HandlingUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileHandlingUnitModel _HandlingUnit { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_PackType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobilePackTypeModel _PackType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Brand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileBrandModel _Brand { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ItemBrand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileItemBrandModel _ItemBrand { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_FruitLabel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileFruitLabelModel _FruitLabel { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_DefaultOrderFacility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileFacilityModel _DefaultOrderFacility { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Customers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileCustomerProductModel> _Customers { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_PalletTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobilePalletTypeModel> _PalletTypes { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_LabelType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileLabelTypeModel _LabelType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OldId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] _ConcurTimeStamp { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? _RowVersionNumeric { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _DeletedDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileProductModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileProductModel>(data);
        }
    }
}
