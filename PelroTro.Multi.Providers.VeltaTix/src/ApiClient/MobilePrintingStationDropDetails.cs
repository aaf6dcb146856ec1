#nullable enable

namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePrintingStationDropDetails 
    {
        [Newtonsoft.Json.JsonPropertyAttribute("Packrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobilePackrunModel? Packrun { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PrintingStation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobilePrintingStationModel? PrintingStation { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("PackJobs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobilePackjobModel>? PackJobs { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePrintingStationDropDetails? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrintingStationDropDetails>(data);
        }
    }
}
