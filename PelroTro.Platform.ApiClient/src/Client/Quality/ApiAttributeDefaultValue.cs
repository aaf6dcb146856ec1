namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// ApiAttributeDefaultValue
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class ApiAttributeDefaultValue
    {
        /// <summary>
        /// Gets or sets the attribute type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AttributeTypeId { get; set; }

        /// <summary>
        /// Gets or sets the attribute type data type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("attributeTypeDataTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AttributeTypeDataTypeId { get; set; }

        /// <summary>
        /// Gets or sets the value boolean.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("valueBoolean", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? ValueBoolean { get; set; }

        /// <summary>
        /// Gets or sets the value date time.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("valueDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ValueDateTime { get; set; }

        /// <summary>
        /// Gets or sets the key lookup.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("keyLookup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? KeyLookup { get; set; }

        /// <summary>
        /// Gets or sets the value numeric.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("valueNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ValueNumeric { get; set; }

        /// <summary>
        /// Gets or sets the value text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("valueText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ValueText { get; set; }

        /// <summary>
        /// Gets or sets the value text select.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("valueTextSelect", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ValueTextSelect { get; set; }

        /// <summary>
        /// Gets or sets the reporting value as string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("reportingValueAsString", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ReportingValueAsString { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="ApiAttributeDefaultValue"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="ApiAttributeDefaultValue"/>.</returns>
        public static ApiAttributeDefaultValue FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiAttributeDefaultValue>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
