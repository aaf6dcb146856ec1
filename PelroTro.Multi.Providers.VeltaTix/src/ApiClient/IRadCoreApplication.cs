namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    /// <summary>
    /// Root description of the server application. It holds nested configuration, the current user,
    /// security, services and the system arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IRadCoreApplication
    {
        /// <summary>Gets or sets the configuration.</summary>
        [Newtonsoft.Json.JsonProperty("Config", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IAppConfig Config { get; set; }

        /// <summary>Gets or sets the core app settings.</summary>
        [Newtonsoft.Json.JsonProperty("CoreAppSettings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreAppSettings CoreAppSettings { get; set; }

        /// <summary>Gets or sets the current application user.</summary>
        [Newtonsoft.Json.JsonProperty("CurrentAppUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadUser CurrentAppUser { get; set; }

        /// <summary>Gets or sets the security system identifier.</summary>
        [Newtonsoft.Json.JsonProperty("SecuritySystemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreApplicationSecuritySystemId? SecuritySystemId { get; set; }

        /// <summary>
        /// Despite the "Get" prefix, this is an ordinary serialized property and not a method call.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("GetObjectEvents", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectEvents GetObjectEvents { get; set; }

        [Newtonsoft.Json.JsonProperty("ApplicationRegistry", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadAppRegistry ApplicationRegistry { get; set; }

        /// <summary>
        /// The JSON key must stay "ComputerRegistry". Renaming the C# property is safe because the
        /// attribute fixes the key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ComputerRegistry", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadComputerRegistry ComputerRegistry { get; set; }

        /// <summary>Gets or sets the database version.</summary>
        [Newtonsoft.Json.JsonProperty("DatabaseVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DatabaseVersion { get; set; }

        /// <summary>Gets or sets a value indicating whether automatic database update.</summary>
        [Newtonsoft.Json.JsonProperty("AutoDbUpdate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AutoDbUpdate { get; set; }

        /// <summary>Gets or sets the product version.</summary>
        [Newtonsoft.Json.JsonProperty("ProductVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProductVersion { get; set; }

        /// <summary>Gets or sets the company logo.</summary>
        [Newtonsoft.Json.JsonProperty("CompanyLogo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CompanyLogo { get; set; }

        /// <summary>Gets or sets the name of the get connection string setting.</summary>
        [Newtonsoft.Json.JsonProperty("GetConnectionStringSettingName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GetConnectionStringSettingName { get; set; }

        /// <summary>Gets or sets the system arguments.</summary>
        [Newtonsoft.Json.JsonProperty("SysArgs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ISystemArguments SysArgs { get; set; }

        /// <summary>Gets or sets a value indicating whether restart recommended.</summary>
        [Newtonsoft.Json.JsonProperty("RestartRecommended", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RestartRecommended { get; set; }

        /// <summary>Gets or sets the default connection string.</summary>
        [Newtonsoft.Json.JsonProperty("DefaultConnectionString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DefaultConnectionString { get; set; }

        /// <summary>Gets or sets the name of the exe.</summary>
        [Newtonsoft.Json.JsonProperty("ExeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ExeName { get; set; }

        /// <summary>Gets or sets a value indicating whether this instance is auditing.</summary>
        [Newtonsoft.Json.JsonProperty("IsAuditing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAuditing { get; set; }

        /// <summary>Gets or sets a value indicating whether automatic log exceptions.</summary>
        [Newtonsoft.Json.JsonProperty("AutoLogExceptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AutoLogExceptions { get; set; }

        /// <summary>Gets or sets a value indicating whether error logging is enabled.</summary>
        [Newtonsoft.Json.JsonProperty("ErrorLoggingIsEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ErrorLoggingIsEnabled { get; set; }

        /// <summary>Gets or sets the application user identifier.</summary>
        [Newtonsoft.Json.JsonProperty("AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AppUserId { get; set; }

        /// <summary>Gets or sets the return errors.</summary>
        [Newtonsoft.Json.JsonProperty("ReturnErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> ReturnErrors { get; set; }

        /// <summary>Gets or sets the object walker.</summary>
        [Newtonsoft.Json.JsonProperty("ObjectWalker", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalker ObjectWalker { get; set; }

        /// <summary>Gets or sets the security.</summary>
        [Newtonsoft.Json.JsonProperty("Security", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalkerSecurityManager Security { get; set; }

        /// <summary>Gets or sets the translator.</summary>
        [Newtonsoft.Json.JsonProperty("Translator", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IObjectWalkerTranslator Translator { get; set; }

        /// <summary>Gets or sets the services.</summary>
        [Newtonsoft.Json.JsonProperty("Services", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IRadCoreServices Services { get; set; }

        /// <summary>Gets or sets a value indicating whether services are enabled.</summary>
        [Newtonsoft.Json.JsonProperty("ServicesEnabled", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ServicesEnabled { get; set; }

        /// <summary>Gets or sets the name of the services default connection.</summary>
        [Newtonsoft.Json.JsonProperty("ServicesDefaultConnectionName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ServicesDefaultConnectionName { get; set; }

        /// <summary>Gets or sets the token manager.</summary>
        [Newtonsoft.Json.JsonProperty("TokenManager", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ITokenManager TokenManager { get; set; }


        /// <summary>
        /// Serializes the whole graph, including SysArgs. SysArgs.CoreApp points back to this type,
        /// so a graph where those point at each other makes the default settings throw a
        /// self-referencing loop error.
        /// </summary>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Builds a new graph. Nested objects that are absent in the JSON stay null, so check each
        /// one before dereferencing it.
        /// </summary>
        public static IRadCoreApplication FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IRadCoreApplication>(data);
        }
    }
}
