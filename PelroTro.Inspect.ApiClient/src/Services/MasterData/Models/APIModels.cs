/*
 * Client-side shapes for orchard master data, built by MasterDataClient from the generated API
 * types. Most string fields default to an empty string, so an unmapped field reads as "" rather
 * than null. The child lists on OrchardAPIModel have no default.
 */
using System;
using System.Collections.Generic;

namespace PelroTro.Inspect.ApiClient.Services.MasterData.Models
{
    public class FruitSamplingAPIModel
    {
        /// <summary>
        /// Starts as an empty list. MasterDataClient replaces it only when the response contains at
        /// least one orchard.
        /// </summary>
        public List<OrchardAPIModel> Orchards { get; set; } = new List<OrchardAPIModel>();
        public string Hash { get; set; } = "";
    }

    public class HazardAPIModel
    {
        public string Hazard { get; set; } = "";
        public string Severity { get; set; } = "";
        public string HazardDescriptionAndLoction { get; set; } = "";
        public string HazardControl { get; set; } = "";
        public string Blocks { get; set; } = "";
    }

    public class MaturityAreaSampleRequestAPIModel
    {
        /// <summary>
        /// Unlike the other models, these strings have no defaults, so null values from the server
        /// stay null.
        /// </summary>
        public string MaturityAreaName { get; set; }
        public string Variety { get; set; }
        public string GrowingMethod { get; set; }
        public string SampleNumber { get; set; }
        public string SampleTypeDescription { get; set; }
        public string SampleComment { get; set; }
        public string BlocksFruitDescription { get; set; }
        public string TestingServiceProvider { get; set; }
        public int? SampleSize { get; set; }
        public DateTime? CollectionDate { get; set; }
        public DateTime? LastModifiedDateTime { get; set; }
    }

    public class OrchardAPIModel
    {
        public string KPIN { get; set; } = "";
        public string OrchardName { get; set; } = "";
        public string OrchardAddress { get; set; } = "";
        public string PrimaryContactName { get; set; } = "";
        public string PrimaryContactPhone { get; set; } = "";
        /// <summary>
        /// Filled from a nullable source, with false used when the server sends no value.
        /// </summary>
        public bool OrchardHasDogsOnProperty { get; set; }
        public string OrchardGPSLocation { get; set; } = "";
        public string SiteAccessInformation { get; set; } = "";
        public string AccessRequirements { get; set; } = "";
        public string BioSecurityRequirements { get; set; } = "";
        /// <summary>
        /// The default of 1 is the same fallback MasterDataClient uses when the server omits
        /// SortOrder.
        /// </summary>
        public int SortOrder { get; set; } = 1;
        /// <summary>
        /// These three lists may be null. MasterDataClient sets null when the server sends no items
        /// for the orchard.
        /// </summary>
        public List<HazardAPIModel> Hazards { get; set; }
        public List<OrchardMapAPIModel> OrchardMaps { get; set; }
        public List<MaturityAreaSampleRequestAPIModel> MaturityAreaSampleRequests { get; set; }
    }

    public class OrchardMapAPIModel
    {
        public string OrchardMapFileName { get; set; }
    }
}
