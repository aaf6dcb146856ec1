namespace PelroTro.Inspect.ApiClient.Client
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    internal class TestCode 
    {
    
        [Newtonsoft.Json.JsonProperty("TestCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TestCode1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TestDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TestDescription { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Tests", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Tests>? Tests { get; set; }
    
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    
        public static TestCode? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TestCode>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    internal class Tests 
    {
    
        [Newtonsoft.Json.JsonProperty("Weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Weight { get; set; }
        [Newtonsoft.Json.JsonProperty("Pressure", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Pressure { get; set; }
        [Newtonsoft.Json.JsonProperty("Hue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Hue { get; set; }
        [Newtonsoft.Json.JsonProperty("DryMatter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DryMatter { get; set; }
        [Newtonsoft.Json.JsonProperty("Brix", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Brix { get; set; }
        [Newtonsoft.Json.JsonProperty("Seeds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Seeds { get; set; }
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        public static Tests? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Tests>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    
    }
}
