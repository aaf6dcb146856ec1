namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// UpsertAssessmentResultLogApiCommand
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class UpsertAssessmentResultLogApiCommand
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
        /// Gets or sets the assessment result log id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentResultLogId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentResultLogId { get; set; }

        /// <summary>
        /// Gets or sets the assessment id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentId { get; set; }

        /// <summary>
        /// Gets or sets the user id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("userId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? UserId { get; set; }

        /// <summary>
        /// Gets or sets the selected result set item id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("selectedResultSetItemId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SelectedResultSetItemId { get; set; }

        /// <summary>
        /// Gets or sets the suggested result set item id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("suggestedResultSetItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SuggestedResultSetItemId { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="UpsertAssessmentResultLogApiCommand"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="UpsertAssessmentResultLogApiCommand"/>.</returns>
        public static UpsertAssessmentResultLogApiCommand FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<UpsertAssessmentResultLogApiCommand>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
