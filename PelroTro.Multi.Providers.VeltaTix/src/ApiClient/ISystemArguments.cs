/*
 * Bundles the wider application context into one JSON object: the core application, controller,
 * data provider, window application, error handler, database settings, metrics recorder and
 * current-user flags. FromJson rebuilds every nested object in a single pass. ToJson writes them
 * back recursively and skips each null member.
 */
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class ISystemArguments
    {
        /// <summary>
        /// IRadCoreApplication points back here through SysArgs, so a graph where CoreApp.SysArgs
        /// is this same instance forms a loop. With Newtonsoft's default reference-loop handling,
        /// ToJson throws instead of recursing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CoreApp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreApplication CoreApp { get; set; }

        [Newtonsoft.Json.JsonProperty("RadAppController", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadApplicationController RadAppController { get; set; }

        [Newtonsoft.Json.JsonProperty("RadDataProvider", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadDataProvider RadDataProvider { get; set; }

        [Newtonsoft.Json.JsonProperty("CoreWinApp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreWinApplication CoreWinApp { get; set; }

        [Newtonsoft.Json.JsonProperty("Err", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadWinError Err { get; set; }

        /// <summary>
        /// Typed as object, as in IObjectWalker: a JSON number deserializes to long and a string to
        /// string. Callers must convert it before comparing with the int? ids elsewhere.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty("AppUserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AppUserName { get; set; }

        [Newtonsoft.Json.JsonProperty("ObjectEvents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectEvents ObjectEvents { get; set; }

        /// <summary>
        /// As with the other flags, null means the key was absent. IsSuperAdminUser and IsAdminUser
        /// are independent values, and nothing here derives one from the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("IsSuperAdminUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuperAdminUser { get; set; }

        [Newtonsoft.Json.JsonProperty("IsAdminUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAdminUser { get; set; }

        [Newtonsoft.Json.JsonProperty("IsTranslator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsTranslator { get; set; }

        [Newtonsoft.Json.JsonProperty("ClientType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ISystemArgumentsClientType? ClientType { get; set; }

        /// <summary>
        /// Database holds connection strings and provider details, and these are written out with
        /// the rest of this object whenever ToJson runs and Db is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Db", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Database Db { get; set; }

        [Newtonsoft.Json.JsonProperty("MetricsRecorder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IMetricsRecorder MetricsRecorder { get; set; }

        /// <summary>Gets or sets a value indicating whether error logging is enabled.</summary>
        [Newtonsoft.Json.JsonProperty("ErrorLoggingIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ErrorLoggingIsEnabled { get; set; }


        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Malformed JSON throws a JsonReaderException. The text null returns null, not an empty
        /// arguments object.
        /// </summary>
        public static ISystemArguments FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ISystemArguments>(data);
        }
    }
}
