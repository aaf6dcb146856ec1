/*
 * An on/off flag plus a security system id, mapped to JSON. The same type serves as
 * IObjectWalker.SecurityManager and IRadCoreApplication.Security.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IObjectWalkerSecurityManager
    {
        /// <summary>
        /// Has three states: true, false, or null when the key was missing. ToJson drops the null
        /// again.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Enabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? Enabled { get; set; }

        [Newtonsoft.Json.JsonProperty("SecuritySystemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalkerSecurityManagerSecuritySystemId? SecuritySystemId { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static IObjectWalkerSecurityManager FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IObjectWalkerSecurityManager>(data);
        }
    }
}
