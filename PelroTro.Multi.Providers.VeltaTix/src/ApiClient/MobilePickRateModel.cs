namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
#pragma warning disable // Disable all warnings
	
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePickRateModel 
	{
		[Newtonsoft.Json.JsonProperty("_PickRateCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _PickRateCode { get; set; }

		[Newtonsoft.Json.JsonProperty("_PickRateDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _PickRateDescription { get; set; }

		[Newtonsoft.Json.JsonProperty("_PayrollCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string _PayrollCode { get; set; }

		[Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _Id { get; set; }

		[Newtonsoft.Json.JsonProperty("_OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? _OldId { get; set; }

		[Newtonsoft.Json.JsonProperty("_ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] _ConcurTimeStamp { get; set; }

		[Newtonsoft.Json.JsonProperty("_RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public long? _RowVersionNumeric { get; set; }

		[Newtonsoft.Json.JsonProperty("_DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.DateTime? _DeletedDate { get; set; }

		[Newtonsoft.Json.JsonProperty("_ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<string> _ValidationErrors { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}

		public static MobilePickRateModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePickRateModel>(data);
		}
	
	}


#pragma warning restore // Restore warnings
}
