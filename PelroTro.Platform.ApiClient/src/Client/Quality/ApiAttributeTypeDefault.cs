namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// ApiAttributeTypeDefault
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class ApiAttributeTypeDefault
    {
        /// <summary>
        /// Gets or sets the created date time.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime CreatedDateTime { get; set; }

        /// <summary>
        /// Gets or sets the deleted date time.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime DeletedDateTime { get; set; }

        /// <summary>
        /// Gets or sets the row version.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        /// <summary>
        /// The timestamp as a number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersionNumeric { get; set; }

        /// <summary>
        /// Gets or sets the assessment type attribute type default id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeAttributeTypeDefaultId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeAttributeTypeDefaultId { get; set; }

        /// <summary>
        /// Gets or sets the assessment type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeId { get; set; }

        /// <summary>
        /// Gets or sets the attribute type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AttributeTypeId { get; set; }

        /// <summary>
        /// Gets or sets the assessment type attribute type default trigger type.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeAttributeTypeDefaultTriggerType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeAttributeTypeDefaultTriggerType { get; set; }

        /// <summary>
        /// Gets or sets the assessment type attribute type default value method.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeAttributeTypeDefaultValueMethod", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeAttributeTypeDefaultValueMethod { get; set; }

        /// <summary>
        /// Gets or sets the use assessment date limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("useAssessmentDateLimit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool UseAssessmentDateLimit { get; set; }

        /// <summary>
        /// Gets or sets the matching attribute types.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("matchingAttributeTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ApiAttributeTypeDefaultMatchingAttributeType>? MatchingAttributeTypes { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="ApiAttributeTypeDefault"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="ApiAttributeTypeDefault"/>.</returns>
        public static ApiAttributeTypeDefault FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ApiAttributeTypeDefault>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
