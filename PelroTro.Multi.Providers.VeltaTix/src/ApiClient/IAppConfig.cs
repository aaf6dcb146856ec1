/*
 * Two optional application switches mapped to JSON, used as IRadCoreApplication.Config and
 * converted to and from text by ToJson and FromJson.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IAppConfig
    {
        /// <summary>
        /// Stays null when the key is absent from the JSON. IRadCoreApplication has a separate
        /// AutoDbUpdate, and nothing here keeps the two in step.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AutoDbUpdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AutoDbUpdate { get; set; }

        [Newtonsoft.Json.JsonProperty("RememberLastConnection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RememberLastConnection { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static IAppConfig FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IAppConfig>(data);
        }
    }
}
