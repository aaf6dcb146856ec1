/*
 * A one-flag JSON object, nested as ISystemArguments.ObjectEvents and
 * IRadCoreApplication.GetObjectEvents, with the same ToJson and FromJson round trip as its
 * siblings.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IObjectEvents
    {
        /// <summary>
        /// A null value is omitted by ToJson, so the written JSON can be just {}.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsCacheStarted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsCacheStarted { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static IObjectEvents FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IObjectEvents>(data);
        }
    }
}
