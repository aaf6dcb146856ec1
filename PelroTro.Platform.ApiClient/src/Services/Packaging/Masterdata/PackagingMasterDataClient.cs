/*
 * Downloads packaging master-data lists through PackagingApiClient and maps them into the PI_
 * database models. Facilities, graders, suppliers, materials, material types, consumption
 * locations and their types each have a method. Every method follows the same path. It checks
 * connectivity, builds a new client over the base class's HttpClient, and passes the caller's
 * optional rowVersion to the list call. It throws PlatformApiException with the server errors when
 * Success is false, then projects Content into a list. No method catches exceptions, so callers
 * must handle both API and network failures.
 */
using PelroTro.Platform.ApiClient.Client.Packaging;
using PelroTro.Platform.ApiClient.Exceptions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.Database.Models.Packaging;
using PelroTro.Platform.Models.DataModels;
using PelroTro.Platform.Models.DataModels.Packaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PelroTro.Platform.ApiClient.Services.Packaging.Masterdata
{
    class PackagingMasterDataClient : BasePackagingService, IPackagingMasterDataClient
    {
        public PackagingMasterDataClient(IPlatformApiService apiService)
            : base(apiService)
        {

        }

        public async Task<IList<PI_Facility>> GetFacilities(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListFacilitiesAsync(rowVersion);
            // A failed reply is thrown rather than wrapped in a result object. The exception
            // carries the server's Errors for the caller to report.
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Content is used without a null check. If it were null, Select would throw
            // ArgumentNullException. A missing RowVersionNumeric is stored as 0.
            return response.Content
                .Select(item => new PI_Facility
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    DeletedDate = item.DeletedDateTime
                })
                .ToList();
        }

        public async Task<IList<PI_Grader>> GetGraders(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListGradersAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Graders also carry their FacilityId. Otherwise the mapping matches facilities,
            // including the 0 default for a missing RowVersionNumeric.
            return response.Content
                .Select(item => new PI_Grader
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    FacilityId = item.FacilityId,
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    DeletedDate = item.DeletedDateTime
                })
                .ToList();
        }

        public async Task<IList<PI_PackagingSupplier>> GetPackagingSuppliers(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListPackagingSuppliersAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Suppliers map the same fields as facilities: id, code, description, numeric row
            // version and deletion date.
            return response.Content
                .Select(item => new PI_PackagingSupplier
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    DeletedDate = item.DeletedDateTime
                })
                .ToList();
        }

        public async Task<IList<PI_PackagingMaterial>> GetPackagingMaterials(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListPackagingMaterialsAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Besides its own fields, each material expands its PackagingSuppliers into link rows.
            return response.Content
                .Select(item => new PI_PackagingMaterial
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    DefaultScanQuantity = item.DefaultScanQuantity,
                    PackagingMaterialTypeId = item.PackagingMaterialTypeId,
                    BatchTracking = item.BatchTracking,
                    PackagingMaterialToPackagingSuppliers = item.PackagingSuppliers.Select(m => new PI_PackagingMaterialToPackagingMaterialSupplier
                    {
                        Id = null,
                        PackagingMaterialId = item.Id,
                        PackagingSupplierId = m.PackagingSupplierId
                    }).ToList(),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    DeletedDate = item.DeletedDateTime
                })
                .ToList();
        }

        public async Task<IList<PI_PackagingMaterialType>> GetPackagingMaterialTypes(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListPackagingMaterialTypesAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Material types map only identity, description, numeric row version and deletion
            // date.
            return response.Content
                .Select(item => new PI_PackagingMaterialType
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault(),
                    DeletedDate = item.DeletedDateTime
                })
                .ToList();
        }

        public async Task<IList<PI_ConsumptionLocation>> GetConsumptionLocations(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListConsumptionLocationsAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            // Consumption locations keep both row-version forms: the numeric one, defaulting to 0,
            // and the binary one as text.
            return response.Content
                .Select(item => new PI_ConsumptionLocation
                {
                    Id = item.Id,
                    FacilityId = item.FacilityId,
                    GraderId = item.GraderId,
                    ConsumptionLocationTypeId = item.ConsumptionLocationTypeId,
                    Code = item.Code,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime,
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                })
                .ToList();
        }

        public async Task<IList<PI_ConsumptionLocationType>> GetConsumptionLocationTypes(long? rowVersion)
        {
            CheckInternetAccess();
            var client = new PackagingApiClient(this.GetHttpClient());
            var response = await client.ListConsumptionLocationTypesAsync(rowVersion);
            if (!response.Success)
            {
                throw new PlatformApiException() { Errors = response.Errors };
            }

            return response.Content
                .Select(item => new PI_ConsumptionLocationType
                {
                    Id = item.Id,
                    Code = item.Code,
                    Description = item.Description,
                    DeletedDate = item.DeletedDateTime,
                    ConsumptionLocationTypeToPackagingMaterialTypes = item.PackagingMaterialTypes.Select(m => new PI_ConsumptionLocationTypeToPackagingMaterialType
                    {
                        PackagingMaterialTypeId = m.Id,
                        ConsumptionLocationTypeId = item.Id,
                        DeletedDate = m.DeletedDateTime
                    }).ToList(),
                    RowVersion = Convert.ToBase64String(item.RowVersion),
                    RowVersionNumeric = item.RowVersionNumeric.GetValueOrDefault()
                })
                .ToList();
        }
    }
}
