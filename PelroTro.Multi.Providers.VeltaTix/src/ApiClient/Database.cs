namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    /// <summary>
    /// JSON shape of a database connection as reported by the server. Every member is optional, and
    /// null members are left out of the output rather than written as null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Database
    {
        /// <summary>Gets or sets the connection string.</summary>
        [Newtonsoft.Json.JsonProperty("ConnectionString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ConnectionString { get; set; }

        /// <summary>Gets or sets the connection string without credentials.</summary>
        [Newtonsoft.Json.JsonProperty("ConnectionStringWithoutCredentials", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ConnectionStringWithoutCredentials { get; set; }

        /// <summary>Gets or sets the DB provider factory.</summary>
        [Newtonsoft.Json.JsonProperty("DbProviderFactory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DbProviderFactory DbProviderFactory { get; set; }

        /// <summary>Gets or sets a value indicating whether supports parem eter discovery.</summary>
        [Newtonsoft.Json.JsonProperty("SupportsParemeterDiscovery", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SupportsParemeterDiscovery { get; set; }

        /// <summary>Gets or sets a value indicating whether supports async.</summary>
        [Newtonsoft.Json.JsonProperty("SupportsAsync", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? SupportsAsync { get; set; }


        /// <summary>
        /// Uses Newtonsoft's default settings, so the JSON key names come only from the
        /// JsonProperty attributes.
        /// </summary>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Returns null for the input "null". Malformed JSON throws JsonReaderException. A key that
        /// is absent leaves its property at its default.
        /// </summary>
        public static Database FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Database>(data);
        }
    }
}
