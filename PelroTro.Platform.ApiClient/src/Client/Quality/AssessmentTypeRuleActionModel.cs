namespace PelroTro.Platform.ApiClient.Client.Quality
{
    using System = global::System;
    
    /// <summary>
    /// AssessmentTypeRuleActionModel
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
    internal class AssessmentTypeRuleActionModel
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
        /// Gets or sets the assessment type rule action id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeRuleActionId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeRuleActionId { get; set; }

        /// <summary>
        /// Gets or sets the action type id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("actionTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ActionTypeId { get; set; }

        /// <summary>
        /// Gets or sets the assessment type rule limit id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("assessmentTypeRuleLimitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int AssessmentTypeRuleLimitId { get; set; }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("comment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Comment { get; set; }

        /// <summary>
        /// Gets or sets the data provider id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dataProviderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DataProviderId { get; set; }

        /// <summary>
        /// Gets or sets the provider action.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("providerAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ProviderAction { get; set; }

        /// <summary>
        /// Gets or sets the system provider id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("systemProviderId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid SystemProviderId { get; set; }

        /// <summary>
        /// Gets or sets the facility ids.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("facilityIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int>? FacilityIds { get; set; }

        /// <summary>
        /// Gets or sets the required finding type identifier.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requiredFindingTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RequiredFindingTypeId { get; set; }

        /// <summary>
        /// Converts the object to JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        /// <summary>
        /// Creates a new <see cref="AssessmentTypeRuleActionModel"/> from a JSON string.
        /// </summary>
        /// <returns>An instance of <see cref="AssessmentTypeRuleActionModel"/>.</returns>
        public static AssessmentTypeRuleActionModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleActionModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
