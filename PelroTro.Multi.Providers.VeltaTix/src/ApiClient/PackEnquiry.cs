
namespace PelroTro.Multi.Providers.VeltaTix.ApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.3.11.0 (Newtonsoft.Json v12.0.0.0)")]
    internal class PackEnquiry : MultiEnquiryData
    {
        private int _packId;
        private string _packNumber;
        private string _palletNumber;
        private int _inwardsReceiptId;
        private int _supplierId;
        private int _plantingId;
        private int _productId;
        private int _varietyId;
        private int _produceId;
        private int _productSizeId;
        private int _packrunId;
        private System.DateTime _bestBeforeDate;
        private byte[] _concurTimeStamp;
        private int _id;

        [Newtonsoft.Json.JsonProperty("PackId", Required = Newtonsoft.Json.Required.Always)]
        public int PackId
        {
            get
            {
                return _packId;
            }
            set
            {
                _packId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PackNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackNumber
        {
            get
            {
                return _packNumber;
            }
            set
            {
                _packNumber = value;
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

        [Newtonsoft.Json.JsonProperty("InwardsReceiptId", Required = Newtonsoft.Json.Required.Always)]
        public int InwardsReceiptId
        {
            get
            {
                return _inwardsReceiptId;
            }
            set
            {
                _inwardsReceiptId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SupplierId", Required = Newtonsoft.Json.Required.Always)]
        public int SupplierId
        {
            get
            {
                return _supplierId;
            }
            set
            {
                _supplierId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PlantingId", Required = Newtonsoft.Json.Required.Always)]
        public int PlantingId
        {
            get
            {
                return _plantingId;
            }
            set
            {
                _plantingId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProductId", Required = Newtonsoft.Json.Required.Always)]
        public int ProductId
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

        [Newtonsoft.Json.JsonProperty("VarietyId", Required = Newtonsoft.Json.Required.Always)]
        public int VarietyId
        {
            get
            {
                return _varietyId;
            }
            set
            {
                _varietyId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProduceId", Required = Newtonsoft.Json.Required.Always)]
        public int ProduceId
        {
            get
            {
                return _produceId;
            }
            set
            {
                _produceId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ProductSizeId", Required = Newtonsoft.Json.Required.Always)]
        public int ProductSizeId
        {
            get
            {
                return _productSizeId;
            }
            set
            {
                _productSizeId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PackrunId", Required = Newtonsoft.Json.Required.Always)]
        public int PackrunId
        {
            get
            {
                return _packrunId;
            }
            set
            {
                _packrunId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ConcurTimeStamp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] ConcurTimeStamp
        {
            get
            {
                return _concurTimeStamp;
            }
            set
            {
                _concurTimeStamp = value;
            }
        }

        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [Newtonsoft.Json.JsonProperty("BestBeforeDate", Required = Newtonsoft.Json.Required.Always)]
        public System.DateTime BestBeforeDate
        {
            get
            {
                return _bestBeforeDate;
            }
            set
            {
                _bestBeforeDate = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Id", Required = Newtonsoft.Json.Required.Always)]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static PackEnquiry FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<PackEnquiry>(data);
        }
    }
}
