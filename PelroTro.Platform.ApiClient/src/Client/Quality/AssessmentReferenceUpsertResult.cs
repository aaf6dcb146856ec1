namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// AssessmentReferenceUpsertResult
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class AssessmentReferenceUpsertResult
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
        /// Gets or sets the assessment reference id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentReferenceId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentReferenceId { get; set; }

        /// <summary>
        /// Gets or sets the assessment reference code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentReferenceCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AssessmentReferenceCode { get; set; }

        /// <summary>
        /// Facility related to the reference
        /// </summary>
        [Newtonsoft.Json.JsonProperty("facilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? FacilityId { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="AssessmentReferenceUpsertResult"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="AssessmentReferenceUpsertResult"/>.</returns>
        public static AssessmentReferenceUpsertResult FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentReferenceUpsertResult>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
