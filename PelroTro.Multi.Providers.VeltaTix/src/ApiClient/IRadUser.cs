namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    using System = global::System;

    /// <summary>
    /// User record. It carries credentials in clear-text properties, so ToJson output includes them
    /// whenever they are set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class IRadUser
    {
        /// <summary>Gets or sets a value indicating whether this instance is admin user.</summary>
        [Newtonsoft.Json.JsonProperty("IsAdminUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsAdminUser { get; set; }

        /// <summary>Gets or sets a value indicating whether this instance is a vendor user.</summary>
        [Newtonsoft.Json.JsonProperty("IsTorvoviaUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsTorvoviaUser { get; set; }

        /// <summary>Gets or sets the identifier.</summary>
        [Newtonsoft.Json.JsonProperty("ID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object ID { get; set; }

        /// <summary>Gets or sets the password.</summary>
        [Newtonsoft.Json.JsonProperty("Password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Password { get; set; }

        /// <summary>
        /// Null when absent. There is no length or format check here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LogonName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LogonName { get; set; }

        /// <summary>Gets or sets a value indicating whether this instance is LDAP user.</summary>
        [Newtonsoft.Json.JsonProperty("IsLdapUser", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsLdapUser { get; set; }

        /// <summary>Gets or sets a value indicating whether [allow statistics access].</summary>
        [Newtonsoft.Json.JsonProperty("AllowStatisticsAccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? AllowStatisticsAccess { get; set; }

        /// <summary>Gets or sets the statistic control refresh time.</summary>
        [Newtonsoft.Json.JsonProperty("StatisticControlRefreshTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatisticControlRefreshTime { get; set; }

        /// <summary>Gets or sets the MRU sent to.</summary>
        [Newtonsoft.Json.JsonProperty("MRUSentTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> MRUSentTo { get; set; }

        /// <summary>Gets or sets a value indicating whether [BCC me on sent emails].</summary>
        [Newtonsoft.Json.JsonProperty("BccMeOnSentEmails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? BccMeOnSentEmails { get; set; }

        /// <summary>Gets or sets the SMTP server.</summary>
        [Newtonsoft.Json.JsonProperty("SmtpServer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SmtpServer { get; set; }

        /// <summary>
        /// Serialized as given when non-null, so logged JSON can include this value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SMTPUserName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SMTPUserName { get; set; }

        /// <summary>
        /// Like Password, this is written out by ToJson whenever it is set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SMTPPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SMTPPassword { get; set; }


        /// <summary>
        /// Writes every non-null member, Password and SMTPPassword included.
        /// </summary>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// ID is typed object, so it deserializes as a primitive or a JToken, depending on the
        /// JSON.
        /// </summary>
        public static IRadUser FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<IRadUser>(data);
        }
    }
}
