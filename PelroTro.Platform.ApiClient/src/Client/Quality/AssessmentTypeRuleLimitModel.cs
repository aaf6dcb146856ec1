namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// AssessmentTypeRuleLimitModel
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class AssessmentTypeRuleLimitModel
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
        /// Gets or sets the assessment type rule limit id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeRuleLimitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeRuleLimitId { get; set; }

        /// <summary>
        /// Gets or sets the assessment type rule id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeRuleId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeRuleId { get; set; }

        /// <summary>
        /// Gets or sets the numeric limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("numericLimit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NumericLimit { get; set; }

        /// <summary>
        /// Gets or sets the text limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("textLimit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TextLimit { get; set; }

        /// <summary>
        /// Gets or sets the result set item id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultSetItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultSetItemId { get; set; }

        /// <summary>
        /// Gets or sets the result set item limit id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("resultSetItemLimitId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ResultSetItemLimitId { get; set; }

        /// <summary>
        /// Gets or sets the text select limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("textSelectLimit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TextSelectLimit { get; set; }

        /// <summary>
        /// Gets or sets the text select custom finding item limit id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("textSelectCustomFindingItemLimitId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TextSelectCustomFindingItemLimitId { get; set; }

        /// <summary>
        /// Gets or sets the rad colour.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("radColour", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RadColour { get; set; }

        /// <summary>
        /// Gets or sets the Assessment Type Rule Actions.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeRuleActions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<AssessmentTypeRuleActionModel>? AssessmentTypeRuleActions { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="AssessmentTypeRuleLimitModel"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="AssessmentTypeRuleLimitModel"/>.</returns>
        public static AssessmentTypeRuleLimitModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleLimitModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
