
/*
 * Holds a success flag and an error text, read and written by Newtonsoft.Json under the keys
 * "_Result" and "_ErrorMessage".
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;


    /// <summary>
    /// Basic response model
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileResponseModel 
    {
        
        /// <summary>
        /// This is nullable, so a response without _Result reads as null, not false. For example,
        /// {"_ErrorMessage":"x"} gives _Result null, and only a check like _Result == true
        /// separates success from both false and missing.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("_Result", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _Result { get; set; }
        
        [global::Newtonsoft.Json.JsonProperty("_ErrorMessage", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ErrorMessage { get; set; }

        public string ToJson() 
        {
            return global::Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileResponseModel FromJson(string data)
        {
            return global::Newtonsoft.Json.JsonConvert.DeserializeObject<MobileResponseModel>(data);
        }
    
    }

}
