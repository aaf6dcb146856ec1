namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileBinFillProductPackjobModel
	{
		[Newtonsoft.Json.JsonProperty("PackjobToPrintinstationAreaId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? PackjobToPrintinstationAreaId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("AreaProduct", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AreaProduct { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Packrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePackrunModel Packrun { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PalletType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePalletTypeModel PalletType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PackJob", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePackjobModel PackJob { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PrintingStationArea", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePrintingStationAreaModel PrintingStationArea { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PackJobDistancePerBin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PackJobDistancePerBin { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PackJobWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? PackJobWeight { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProductCode { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ProductDescription { get; set; }
	
		[Newtonsoft.Json.JsonProperty("TCE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? TCE { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SpecWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? SpecWeight { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductCount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ProductCount { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductImage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public byte[] ProductImage { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Produce", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileProduceModel Produce { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Variety", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileVarietyModel Variety { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductColour", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileProductColourModel ProductColour { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Grade", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileGradeModel Grade { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ProductSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileProductSizeModel ProductSize { get; set; }
	
		[Newtonsoft.Json.JsonProperty("HandlingUnit", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileHandlingUnitModel HandlingUnit { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PackType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePackTypeModel PackType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Brand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileBrandModel Brand { get; set; }
	
		[Newtonsoft.Json.JsonProperty("ItemBrand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileItemBrandModel ItemBrand { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FruitLabel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileFruitLabelModel FruitLabel { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DefaultOrderFacility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileFacilityModel DefaultOrderFacility { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Customers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<MobileCustomerProductModel> Customers { get; set; }

		[Newtonsoft.Json.JsonProperty("PalletTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<MobilePalletTypeModel> PalletTypes { get; set; }
	
		[Newtonsoft.Json.JsonProperty("LabelType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileLabelTypeModel LabelType { get; set; }
	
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

		public static MobileBinFillProductPackjobModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileBinFillProductPackjobModel>(data);
		}
	
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePackjobModel
	{
		[Newtonsoft.Json.JsonProperty("PrintingStationAreaName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PrintingStationAreaName { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DistancePerBin", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? DistancePerBin { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public double? Weight { get; set; }
	
		[Newtonsoft.Json.JsonProperty("DisplayModeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? DisplayModeId { get; set; }
	
		[Newtonsoft.Json.JsonProperty("FirstQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? FirstQuantity { get; set; }
	
		[Newtonsoft.Json.JsonProperty("SecondQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? SecondQuantity { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PrintInnerLabels", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? PrintInnerLabels { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Packrun", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePackrunModel Packrun { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileProductModel Product { get; set; }
	
		[Newtonsoft.Json.JsonProperty("Market", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileMarketModel Market { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PromptForQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? PromptForQuantity { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PromptForPalletType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public bool? PromptForPalletType { get; set; }
	
		[Newtonsoft.Json.JsonProperty("PalletType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobilePalletTypeModel PalletType { get; set; }
	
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

		public static MobilePackjobModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePackjobModel>(data);
		}
	
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobilePrintingStationAreaModel
	{
		[Newtonsoft.Json.JsonProperty("PrintingStationDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PrintingStationDescription { get; set; }
	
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

		public static MobilePrintingStationAreaModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePrintingStationAreaModel>(data);
		}
	
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileMarketModel
	{
		[Newtonsoft.Json.JsonProperty("MarketCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MarketCode { get; set; }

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

		public static MobileMarketModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileMarketModel>(data);
		}
	
	}

	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
	internal class MobileReturnResponseOfListOfMobilePalletEnquiryModel
	{
		[Newtonsoft.Json.JsonProperty("_Response", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public MobileResponseModel _Response { get; set; }
	
		[Newtonsoft.Json.JsonProperty("_Data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<MobilePalletEnquiryModel> _Data { get; set; }

		public string ToJson() 
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(this);
		}

		public static MobileReturnResponseOfListOfMobilePalletEnquiryModel FromJson(string data)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileReturnResponseOfListOfMobilePalletEnquiryModel>(data);
		}
	
	}

}
