/*
 * Shapes provider data from the API as a tree. One ProviderDataAPIModel for a facility and season
 * holds records, each record holds data fields, and each field holds custom properties. Custom
 * properties can nest further Properties lists to any depth, and every list starts empty rather
 * than null. Records carry nullable deletion time and row version values.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Models
{
    public class ProviderDataAPIModel
    {
        public int FacilityId { get; set; }
        public int SeasonId { get; set; }
        public string? ProviderDataType { get; set; }
        public string? DisplayType { get; set; }
        public List<ProviderDataRecordAPIModel> ProviderDataRecords { get; set; } = new();
    }

    public class ProviderDataCustomPropertyAPIModel
    {
        public bool IsId { get; set; }
        public string? Name { get; set; }

        public string? DisplayName { get; set; }

        public string? Value { get; set; }

        public string? Type { get; set; }

        public string? DisplayType { get; set; }
        
        public bool IsCollectionType { get; set; }
        public ProviderDataExcludeAPIModel? Exclude { get; set; }
        /// <summary>
        /// Child properties use this same type, so code walking them has to recurse;
        /// IsCollectionType and the optional Exclude flags travel with each level.
        /// </summary>
        public List<ProviderDataCustomPropertyAPIModel> Properties { get; set; } = new();
    }

    public class ProviderDataExcludeAPIModel
    {
        public bool ExcludeFromEnquiry { get; set; }
        public bool ExcludeFromLookupFilter { get; set; }
    }

    public class ProviderDataFieldAPIModel
    {
        public bool IsId { get; set; }
        public string? Name { get; set; }
        public string? Value { get; set; }
        public string? Type { get; set; }
        public List<ProviderDataCustomPropertyAPIModel> Properties { get; set; } = new();
    }
    
    public class ProviderDataRecordAPIModel
    {
        public DateTime? DeletedDateTime { get; set; }
        public byte[]? RowVersion {get;set;}
        public long? RowVersionNumeric {get;set;}
        public List<ProviderDataFieldAPIModel> DataFields { get; set; } = new();
    }
}
