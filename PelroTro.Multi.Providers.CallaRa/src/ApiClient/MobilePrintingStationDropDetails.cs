namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePrintingStationDropDetails 
    {
        [Newtonsoft.Json.JsonProperty("Packrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobilePackrunModel Packrun { get; set; }

        [Newtonsoft.Json.JsonProperty("PrintingStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobilePrintingStationModel PrintingStation { get; set; }

        [Newtonsoft.Json.JsonProperty("PackJobs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DropInfoModel> PackJobs { get; set; }

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePrintingStationDropDetails FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrintingStationDropDetails>(data);
        }
    
    }
    #pragma warning restore // Enable all warnings
}
