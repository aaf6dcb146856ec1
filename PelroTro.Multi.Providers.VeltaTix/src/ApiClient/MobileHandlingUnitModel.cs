namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
#pragma warning disable // Disable all warnings
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileHandlingUnitModel 
	{
		[Newtonsoft.Json.JsonProperty("HandlingUnitCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string HandlingUnitCode { get; set; }

		[Newtonsoft.Json.JsonProperty("HandlingUnitDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string HandlingUnitDescription { get; set; }

		[Newtonsoft.Json.JsonProperty("ChargeRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? ChargeRate { get; set; }

		[Newtonsoft.Json.JsonProperty("TareWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TareWeight { get; set; }

		[Newtonsoft.Json.JsonProperty("HireEquipmentCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string HireEquipmentCode { get; set; }

		[Newtonsoft.Json.JsonProperty("FillByWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? FillByWeight { get; set; }

		[Newtonsoft.Json.JsonProperty("CountUnitsAtPalletLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? CountUnitsAtPalletLevel { get; set; }

		[Newtonsoft.Json.JsonProperty("GlCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GlCode { get; set; }

		[Newtonsoft.Json.JsonProperty("HireEquipmentRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string HireEquipmentRef { get; set; }

		[Newtonsoft.Json.JsonProperty("SetPackagingMaterial", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? SetPackagingMaterial { get; set; }

		[Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? Id { get; set; }

		[Newtonsoft.Json.JsonProperty("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? OldId { get; set; }

		[Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] ConcurTimeStamp { get; set; }

		[Newtonsoft.Json.JsonProperty("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public object RowVersion { get; set; }

		[Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? DeletedDate { get; set; }

		[Newtonsoft.Json.JsonProperty("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}

		public static MobileHandlingUnitModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileHandlingUnitModel>(data);
		}
	
	}


#pragma warning restore // Restore warnings
}
