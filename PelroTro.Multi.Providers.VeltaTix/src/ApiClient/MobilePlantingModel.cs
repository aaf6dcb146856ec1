
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePlantingModel 
    {
        [Newtonsoft.Json.JsonProperty("_SupplierModuleId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _SupplierModuleId { get; set; }

        [Newtonsoft.Json.JsonProperty("_PlantingCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PlantingCode { get; set; }

        [Newtonsoft.Json.JsonProperty("_PlantedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _PlantedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("_Produce", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileProduceModel _Produce { get; set; }

        [Newtonsoft.Json.JsonProperty("_Variety", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileVarietyModel _Variety { get; set; }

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

        public string ToJson() {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobilePlantingModel FromJson(string data) {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePlantingModel>(data);
        }
    }
}
