namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DropInfoModel 
    {
        [Newtonsoft.Json.JsonProperty("_DropId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DropId { get; set; }

        [Newtonsoft.Json.JsonProperty("_DropValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _DropValue { get; set; }

        [Newtonsoft.Json.JsonProperty("_Material", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileMaterialModel _Material { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static DropInfoModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DropInfoModel>(data);
        }
    
    }
    #pragma warning restore // Enable all warnings
}
