namespace PelroTro.Multi.Providers.CallaRa.ApiClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class Lot
    {
        /// <summary>Foreign key to the RPIN table.</summary>
        [Newtonsoft.Json.JsonProperty("RpinId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RpinId { get; set; }
    
        /// <summary>Foreign key to the Orchard Block table.</summary>
            [Newtonsoft.Json.JsonProperty("OrchardBlockId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? OrchardBlockId { get; set; }
    
        /// <summary>Foreign key to the Variety table.</summary>
            [Newtonsoft.Json.JsonProperty("VarietyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? VarietyId { get; set; }
    
        /// <summary>Foreign key to the Growing Method table.</summary>
            [Newtonsoft.Json.JsonProperty("GrowingMethodId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? GrowingMethodId { get; set; }
    
        /// <summary>Foreign key to the Storage Indicator table.</summary>
            [Newtonsoft.Json.JsonProperty("StorageIndicatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? StorageIndicatorId { get; set; }
    
        /// <summary>Name of the Lot.</summary>
            [Newtonsoft.Json.JsonProperty("Code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Code { get; set; }
    
        /// <summary>Description of the Lot.</summary>
            [Newtonsoft.Json.JsonProperty("Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public string Description { get; set; }
    
        /// <summary>Primary key of Lot.</summary>
            [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? Id { get; set; }
    
        /// <summary>Copy of the Id property for the Delta view.</summary>
            [Newtonsoft.Json.JsonProperty("OldId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? OldId { get; set; }
    
        /// <summary>Time of the last check out on the row to be updated.</summary>
            [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public byte[] ConcurTimeStamp { get; set; }
    
        /// <summary>The binary row version that is used to ensure no updates are made over the top of each other.</summary>
            [Newtonsoft.Json.JsonProperty("RowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public byte[] RowVersion { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RowVersionNumeric", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public long? RowVersionNumeric { get; set; }
    
        /// <summary>The date that the Lot has been archived.</summary>
            [Newtonsoft.Json.JsonProperty("DeletedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public System.DateTime? DeletedDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ValidationErrors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ValidationErrors { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static Lot FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Lot>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class DalladexApplicationSettingsModel
    {
        [Newtonsoft.Json.JsonProperty("KeyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyName { get; set; }

        [Newtonsoft.Json.JsonProperty("KeyValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KeyValue { get; set; }

        [Newtonsoft.Json.JsonProperty("KeyBool", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? KeyBool { get; set; }

        [Newtonsoft.Json.JsonProperty("KeyDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? KeyDateTime { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static DalladexApplicationSettingsModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<DalladexApplicationSettingsModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileRequestModel
    {
        [Newtonsoft.Json.JsonProperty("_AppUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _AppUserId { get; set; }

        [Newtonsoft.Json.JsonProperty("_DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _DeviceName { get; set; }

        [Newtonsoft.Json.JsonProperty("_Parameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileRequestParameter> _Parameters { get; set; }

        [Newtonsoft.Json.JsonProperty("_ListParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileRequestListParameter> _ListParameters { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileRequestModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileRequestModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileRequestParameter
    {
        [Newtonsoft.Json.JsonProperty("_Key", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Key { get; set; }

        [Newtonsoft.Json.JsonProperty("_Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object _Value { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileRequestParameter FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileRequestParameter>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileRequestListParameter
    {
        [Newtonsoft.Json.JsonProperty("_Key", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Key { get; set; }

        [Newtonsoft.Json.JsonProperty("_Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<object> _Value { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileRequestListParameter FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileRequestListParameter>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileDispatchModel
    {
        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_OrderID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OrderID { get; set; }

        [Newtonsoft.Json.JsonProperty("_Reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Reference { get; set; }

        [Newtonsoft.Json.JsonProperty("_PurchaseOrder", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PurchaseOrder { get; set; }

        [Newtonsoft.Json.JsonProperty("_Customer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Customer { get; set; }

        [Newtonsoft.Json.JsonProperty("_OrderTypeID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OrderTypeID { get; set; }

        [Newtonsoft.Json.JsonProperty("_CareOf", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _CareOf { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _DispatchDate { get; set; }

        [Newtonsoft.Json.JsonProperty("_ETADate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _ETADate { get; set; }

        [Newtonsoft.Json.JsonProperty("_Destination", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Destination { get; set; }

        [Newtonsoft.Json.JsonProperty("_Facility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Facility { get; set; }

        [Newtonsoft.Json.JsonProperty("_SourceFacility", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SourceFacility { get; set; }

        [Newtonsoft.Json.JsonProperty("_UseAllocation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _UseAllocation { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileDispatchModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileDispatchModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileDispatchPalletModel
    {
        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DispatchID { get; set; }

        [Newtonsoft.Json.JsonProperty("_PalletNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _PalletNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_ProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ProductId { get; set; }

        [Newtonsoft.Json.JsonProperty("_Product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Product { get; set; }

        [Newtonsoft.Json.JsonProperty("_Packs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Packs { get; set; }

        [Newtonsoft.Json.JsonProperty("_LineNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _LineNo { get; set; }

        [Newtonsoft.Json.JsonProperty("_Location", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Location { get; set; }

        [Newtonsoft.Json.JsonProperty("_Dispatched", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _Dispatched { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileDispatchPalletModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileDispatchPalletModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileDispatchOrderlineModel
    {
        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_LineNo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _LineNo { get; set; }

        [Newtonsoft.Json.JsonProperty("_Product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Product { get; set; }

        [Newtonsoft.Json.JsonProperty("_OrderedQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _OrderedQty { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchedQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DispatchedQty { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileDispatchOrderlineModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileDispatchOrderlineModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileDispatchOrderModel
    {
        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id { get; set; }

        [Newtonsoft.Json.JsonProperty("_OrderNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _OrderNumber { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileDispatchOrderModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileDispatchOrderModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileDispatchExportDetails
    {
        [Newtonsoft.Json.JsonProperty("_DispatchId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DispatchId { get; set; }

        [Newtonsoft.Json.JsonProperty("_ContainerNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ContainerNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_ContainerTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ContainerTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("_SealNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SealNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_TempRecorder1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TempRecorder1 { get; set; }

        [Newtonsoft.Json.JsonProperty("_Pallet1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Pallet1 { get; set; }

        [Newtonsoft.Json.JsonProperty("_Pallet1Temp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _Pallet1Temp { get; set; }

        [Newtonsoft.Json.JsonProperty("_TempRecorder2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TempRecorder2 { get; set; }

        [Newtonsoft.Json.JsonProperty("_Pallet2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Pallet2 { get; set; }

        [Newtonsoft.Json.JsonProperty("_Pallet2Temp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _Pallet2Temp { get; set; }

        [Newtonsoft.Json.JsonProperty("_EstDepartureDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _EstDepartureDate { get; set; }

        [Newtonsoft.Json.JsonProperty("_GrossWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _GrossWeight { get; set; }

        [Newtonsoft.Json.JsonProperty("_ContainerTareWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _ContainerTareWeight { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchDestinationPort", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DispatchDestinationPort { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchBookingRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _DispatchBookingRef { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchTemperatureSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _DispatchTemperatureSetting { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchVentSetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DispatchVentSetting { get; set; }

        [Newtonsoft.Json.JsonProperty("_DispatchHumiditySetting", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _DispatchHumiditySetting { get; set; }

        [Newtonsoft.Json.JsonProperty("_UsdaSealNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _UsdaSealNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_UsdaCertNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _UsdaCertNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_SolicitationItem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SolicitationItem { get; set; }

        [Newtonsoft.Json.JsonProperty("_SolicitationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SolicitationNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("_SolicitationDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SolicitationDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("_MinTemp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _MinTemp { get; set; }

        [Newtonsoft.Json.JsonProperty("_MaxTemp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? _MaxTemp { get; set; }

        [Newtonsoft.Json.JsonProperty("_TransferReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TransferReference { get; set; }

        [Newtonsoft.Json.JsonProperty("_ContainerTare", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ContainerTare { get; set; }

        [Newtonsoft.Json.JsonProperty("_TemperatureLogger", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TemperatureLogger { get; set; }

        [Newtonsoft.Json.JsonProperty("_PalletsAtFront", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> _PalletsAtFront { get; set; }

        [Newtonsoft.Json.JsonProperty("_Pallets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileLookupModel> _Pallets { get; set; }

        [Newtonsoft.Json.JsonProperty("_Ports", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileLookupModel> _Ports { get; set; }

        [Newtonsoft.Json.JsonProperty("_ContainerTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MobileLookupModel> _ContainerTypes { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileDispatchExportDetails FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileDispatchExportDetails>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileLookupModel
    {
        [Newtonsoft.Json.JsonProperty("_ID", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _ID { get; set; }

        [Newtonsoft.Json.JsonProperty("_Code", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Code { get; set; }

        [Newtonsoft.Json.JsonProperty("_Description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Description { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileLookupModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileLookupModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileResponseModel
    {
        [Newtonsoft.Json.JsonProperty("_Result", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? _Result { get; set; }

        [Newtonsoft.Json.JsonProperty("_Message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Message { get; set; }    

        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
            
        public static MobileResponseModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileResponseModel>(data);
        }
    }

}
