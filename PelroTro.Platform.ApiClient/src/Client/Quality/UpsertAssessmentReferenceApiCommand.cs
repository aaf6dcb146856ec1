namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// UpsertAssessmentReferenceApiCommand
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class UpsertAssessmentReferenceApiCommand
    {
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
        [Newtonsoft.Json.JsonProperty("facilityId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int FacilityId { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="UpsertAssessmentReferenceApiCommand"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="UpsertAssessmentReferenceApiCommand"/>.</returns>
        public static UpsertAssessmentReferenceApiCommand FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UpsertAssessmentReferenceApiCommand>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
