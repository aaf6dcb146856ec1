namespace PelroTro.Multi.Providers.VeltaTix.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileReturnResponseOfString
    {

        [Newtonsoft.Json.JsonProperty("_Response", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MobileResponseModel _Response { get; set; }

        [Newtonsoft.Json.JsonProperty("_Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Data { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileReturnResponseOfString FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileReturnResponseOfString>(data);
        }
    
    }

}
