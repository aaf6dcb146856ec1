
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileTransferReceiptModel
    {
        private int? __Id;
        private string __ReceiptNumber;
        private string __SourceFacilityDescription;
        private int? __SourceFacilityId;
        private string __DestinationFacilityDescription;
        private int? __DestinationFacilityId;
        private string __TransportCompanyDescription;
        private int? __TransportCompanyId;
        private System.DateTime? __ReceiptedDate;
        private int? __NumberOfPallets;
        private int? __NumberOfPacks;
        private string __Truck;
        private string __Driver;
        private string __ExternalLoadNumber;
        private string __RunTypeCode;
        private int? __RunTypeId;

        [Newtonsoft.Json.JsonProperty("_Id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _Id
        {
            get
            {
                return __Id;
            }
            set
            {
                __Id = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_ReceiptNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ReceiptNumber
        {
            get
            {
                return __ReceiptNumber;
            }
            set
            {
                __ReceiptNumber = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_SourceFacilityDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _SourceFacilityDescription
        {
            get
            {
                return __SourceFacilityDescription;
            }
            set
            {
                __SourceFacilityDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_SourceFacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _SourceFacilityId
        {
            get
            {
                return __SourceFacilityId;
            }
            set
            {
                __SourceFacilityId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_DestinationFacilityDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _DestinationFacilityDescription
        {
            get
            {
                return __DestinationFacilityDescription;
            }
            set
            {
                __DestinationFacilityDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_DestinationFacilityId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _DestinationFacilityId
        {
            get
            {
                return __DestinationFacilityId;
            }
            set
            {
                __DestinationFacilityId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_TransportCompanyDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _TransportCompanyDescription
        {
            get
            {
                return __TransportCompanyDescription;
            }
            set
            {
                __TransportCompanyDescription = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_TransportCompanyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _TransportCompanyId
        {
            get
            {
                return __TransportCompanyId;
            }
            set
            {
                __TransportCompanyId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_ReceiptedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? _ReceiptedDate
        {
            get
            {
                return __ReceiptedDate;
            }
            set
            {
                __ReceiptedDate = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_NumberOfPallets", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _NumberOfPallets
        {
            get
            {
                return __NumberOfPallets;
            }
            set
            {
                __NumberOfPallets = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_NumberOfPacks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _NumberOfPacks
        {
            get
            {
                return __NumberOfPacks;
            }
            set
            {
                __NumberOfPacks = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_Truck", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Truck
        {
            get
            {
                return __Truck;
            }
            set
            {
                __Truck = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_Driver", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _Driver
        {
            get
            {
                return __Driver;
            }
            set
            {
                __Driver = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_ExternalLoadNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _ExternalLoadNumber
        {
            get
            {
                return __ExternalLoadNumber;
            }
            set
            {
                __ExternalLoadNumber = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_RunTypeCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string _RunTypeCode
        {
            get
            {
                return __RunTypeCode;
            }
            set
            {
                __RunTypeCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("_RunTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? _RunTypeId
        {
            get
            {
                return __RunTypeId;
            }
            set
            {
                __RunTypeId = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileTransferReceiptModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTransferReceiptModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobileTransferReceiptProductModel
    {
        private int? _iRPalletId;
        private int? _palletId;
        private int? _productId;
        private string _palletNumber;
        private string _product;
        private string _palletType;
        private string _variety;
        private int? _packQty;
        private double? _weight;
        private double? _unitWeight;

        [Newtonsoft.Json.JsonProperty("IRPalletId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? IRPalletId
        {
            get
            {
                return _iRPalletId;
            }
            set
            {
                _iRPalletId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PalletId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PalletId
        {
            get
            {
                return _palletId;
            }
            set
            {
                _palletId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProductId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ProductId
        {
            get
            {
                return _productId;
            }
            set
            {
                _productId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PalletNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletNumber
        {
            get
            {
                return _palletNumber;
            }
            set
            {
                _palletNumber = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Product", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Product
        {
            get
            {
                return _product;
            }
            set
            {
                _product = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PalletType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PalletType
        {
            get
            {
                return _palletType;
            }
            set
            {
                _palletType = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Variety", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Variety
        {
            get
            {
                return _variety;
            }
            set
            {
                _variety = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PackQty", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PackQty
        {
            get
            {
                return _packQty;
            }
            set
            {
                _packQty = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Weight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("UnitWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnitWeight
        {
            get
            {
                return _unitWeight;
            }
            set
            {
                _unitWeight = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobileTransferReceiptProductModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobileTransferReceiptProductModel>(data);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class MobilePalletScanReturnModel
    {
        private bool? _isSuccess;
        private bool? _requireQuantity;
        private bool? _requireWeight;
        private string _errorMessage;
        private double? _unitQuantity;

        [Newtonsoft.Json.JsonProperty("IsSuccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuccess
        {
            get
            {
                return _isSuccess;
            }
            set
            {
                _isSuccess = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("RequireQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RequireQuantity
        {
            get
            {
                return _requireQuantity;
            }
            set
            {
                _requireQuantity = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("RequireWeight", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? RequireWeight
        {
            get
            {
                return _requireWeight;
            }
            set
            {
                _requireWeight = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ErrorMessage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("UnitQuantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? UnitQuantity
        {
            get
            {
                return _unitQuantity;
            }
            set
            {
                _unitQuantity = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static MobilePalletScanReturnModel FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MobilePalletScanReturnModel>(data);
        }
    }
}
