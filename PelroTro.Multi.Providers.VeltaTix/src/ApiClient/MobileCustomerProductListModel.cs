namespace PelroTro.Multi.Providers.VeltaTix.ApiClient {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileCustomerProductListModel
    {

        [Newtonsoft.Json.JsonProperty("_Hash", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Hash { get; set; }

        [Newtonsoft.Json.JsonProperty("_MobileCustomerProductModels", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileCustomerProductModel> _MobileCustomerProductModels { get; set; }


        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static MobileCustomerProductListModel FromJson(string data) 
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileCustomerProductListModel>(data);
        }
    
    }

}
