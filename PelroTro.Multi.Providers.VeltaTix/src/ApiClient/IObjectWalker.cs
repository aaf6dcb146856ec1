/*
 * JSON shape for an object walker: translator and security-manager sub-objects plus trace
 * switches, nested under IRadCoreApplication.ObjectWalker. FromJson builds the whole nested graph
 * in one call.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IObjectWalker
    {
        [Newtonsoft.Json.JsonProperty("Translator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalkerTranslator Translator { get; set; }

        [Newtonsoft.Json.JsonProperty("SecurityManager", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalkerSecurityManager SecurityManager { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft keeps the token kind: JSON 42 comes back as a long and a
        /// JSON object as a JObject. This differs from the int? AppUserId in IRadCoreAppSettings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty("TraceWriteOn", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? TraceWriteOn { get; set; }

        [Newtonsoft.Json.JsonProperty("WriteMissingControlTypesToTrace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? WriteMissingControlTypesToTrace { get; set; }

        /// <summary>
        /// Null is omitted from ToJson output, while an empty string is still written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("WriteTraceForTypeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? WriteTraceForTypeName { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// The JSON text null yields a null result instead of an empty instance, so callers must
        /// check before use.
        /// </summary>
        public static IObjectWalker FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IObjectWalker>(data);
        }
    }
}
