namespace PelroTro.Platform.ApiClient.Client.Quality
{
	#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
	#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
	#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'

	/// <summary>Structure for rule sets based on assessment type.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeRuleSetAttributeLookupModel
	{
		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetAttributeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetAttributeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetId { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeTypeToAssessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AttributeTypeToAssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AttributeTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("valueBoolean", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? ValueBoolean { get; set; }

		[Newtonsoft.Json.JsonProperty("keyLookup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? KeyLookup { get; set; }

		[Newtonsoft.Json.JsonProperty("valueNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public decimal? ValueNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("valueText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ValueText { get; set; }

		[Newtonsoft.Json.JsonProperty("valueTextSelect", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ValueTextSelect { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeRuleSetAttributeLookupModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleSetAttributeLookupModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure for rule sets based on assessment type.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeRuleSetExcludedAttributeTypeLookupModel
	{
		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetExcludedAttributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetExcludedAttributeTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetId { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AttributeTypeId { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeRuleSetExcludedAttributeTypeLookupModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleSetExcludedAttributeTypeLookupModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure for rule sets based on assessment type.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeRuleSetExcludedFindingTypeLookupModel
	{
		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetExcludedFindingTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetExcludedFindingTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetId { get; set; }

		[Newtonsoft.Json.JsonProperty("findingTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int FindingTypeId { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeRuleSetExcludedFindingTypeLookupModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleSetExcludedFindingTypeLookupModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure for assessment type rule sets.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeRuleSetLookupModel
	{
		[Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CreatedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime DeletedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }

		[Newtonsoft.Json.JsonProperty("defaultSampleSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DefaultSampleSize { get; set; }

		[Newtonsoft.Json.JsonProperty("requiredSampleSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? RequiredSampleSize { get; set; }

		[Newtonsoft.Json.JsonProperty("validateAssessmentDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool ValidateAssessmentDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("isPhyto", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsPhyto { get; set; }

		[Newtonsoft.Json.JsonProperty("showCustomPhytoQuantityOnAssessment", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool ShowCustomPhytoQuantityOnAssessment { get; set; }

		[Newtonsoft.Json.JsonProperty("qualifiedQcRequired", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool QualifiedQcRequired { get; set; }

		[Newtonsoft.Json.JsonProperty("correctiveActionRuleSet", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool CorrectiveActionRuleSet { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<AssessmentTypeRuleSetAttributeLookupModel> AssessmentTypeRuleSetAttributes { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetExcludedFindingTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<AssessmentTypeRuleSetExcludedFindingTypeLookupModel> AssessmentTypeRuleSetExcludedFindingTypes { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetExcludedAttributeTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<AssessmentTypeRuleSetExcludedAttributeTypeLookupModel> AssessmentTypeRuleSetExcludedAttributeTypes { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeRuleSetLookupModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleSetLookupModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure for rule sets based on assessment type.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeRuleModel
	{
		[Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CreatedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime DeletedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleSetId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleModeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeRuleModeId { get; set; }

		[Newtonsoft.Json.JsonProperty("findingTypeDataTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int FindingTypeDataTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("isPercentage", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool IsPercentage { get; set; }

		[Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }

		[Newtonsoft.Json.JsonProperty("validationTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ValidationTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleLimits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<AssessmentTypeRuleLimitModel> AssessmentTypeRuleLimits { get; set; }

		[Newtonsoft.Json.JsonProperty("findingTypeIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<int> FindingTypeIds { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeRuleModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeRuleModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure of AssessmentType and AttributeType combination.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentTypeAttributeTypeModel
	{
		[Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CreatedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime DeletedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeTypeToAssessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AttributeTypeToAssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("parentAttributeTypeToAssessmentTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ParentAttributeTypeToAssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? AttributeTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("displayOrder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int DisplayOrder { get; set; }

		[Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Description { get; set; }

		[Newtonsoft.Json.JsonProperty("subData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SubData { get; set; }

		[Newtonsoft.Json.JsonProperty("subDataDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SubDataDescription { get; set; }

		[Newtonsoft.Json.JsonProperty("lookup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Lookup { get; set; }

		[Newtonsoft.Json.JsonProperty("required", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool Required { get; set; }

		[Newtonsoft.Json.JsonProperty("attributeRequiredOptionDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AttributeRequiredOptionDescription { get; set; }

		[Newtonsoft.Json.JsonProperty("readOnly", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool ReadOnly { get; set; }

		[Newtonsoft.Json.JsonProperty("keyField", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool KeyField { get; set; }

		[Newtonsoft.Json.JsonProperty("mobileAssessmentCard", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool MobileAssessmentCard { get; set; }

		[Newtonsoft.Json.JsonProperty("defaultLookupValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DefaultLookupValue { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentTypeAttributeTypeModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentTypeAttributeTypeModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class AssessmentModel
	{
		[Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CreatedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime DeletedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentGuid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Guid? AssessmentGuid { get; set; }

		[Newtonsoft.Json.JsonProperty("sampleSize", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int SampleSize { get; set; }

		[Newtonsoft.Json.JsonProperty("customPhytoQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CustomPhytoQuantity { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime AssessmentDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentTypeId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentTypeRuleSetIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<int> AssessmentTypeRuleSetIds { get; set; }

		[Newtonsoft.Json.JsonProperty("facilityId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int FacilityId { get; set; }

		[Newtonsoft.Json.JsonProperty("qcPersonId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? QcPersonId { get; set; }

		[Newtonsoft.Json.JsonProperty("qcTraineePersonId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? QcTraineePersonId { get; set; }

		[Newtonsoft.Json.JsonProperty("resultSetItemId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int ResultSetItemId { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentDashboardId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? AssessmentDashboardId { get; set; }

		[Newtonsoft.Json.JsonProperty("appUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AppUserId { get; set; }

		[Newtonsoft.Json.JsonProperty("processed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool Processed { get; set; }

		[Newtonsoft.Json.JsonProperty("parentAssessmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ParentAssessmentId { get; set; }

		[Newtonsoft.Json.JsonProperty("correctiveActionAssessmentId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? CorrectiveActionAssessmentId { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static AssessmentModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<AssessmentModel>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	/// <summary>Structure for performing actions from app.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.2.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v12.0.0.0))")]
	internal class ActionLogCreateUpdateResult
	{
		[Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime CreatedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("deletedDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime DeletedDateTime { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("rowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("assessmentActionLogId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int AssessmentActionLogId { get; set; }

		[Newtonsoft.Json.JsonProperty("actionTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int ActionTypeId { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
		}

		public static ActionLogCreateUpdateResult FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<ActionLogCreateUpdateResult>(data, new Newtonsoft.Json.JsonSerializerSettings());
		}
	}

	#pragma warning restore 472
	#pragma warning restore 114
	#pragma warning restore 108
}
