/*
 * Declares the packaging reference data downloads, one method per PI_ entity type, each taking a
 * nullable row version and returning an IList of that type.
 */
using PelroTro.Platform.Database.Models.Packaging;
using PelroTro.Platform.Models.DataModels.Packaging;

namespace PelroTro.Platform.ApiClient.Services.Packaging.Masterdata;

/// <summary>
/// Downloads the packaging reference data changed since a row version.
/// </summary>
public interface IPackagingMasterDataClient
{
    Task<IList<PI_Facility>> GetFacilities(long? rowVersion);
    Task<IList<PI_Grader>> GetGraders(long? rowVersion);
    Task<IList<PI_PackagingSupplier>> GetPackagingSuppliers(long? rowVersion);
    Task<IList<PI_PackagingMaterial>> GetPackagingMaterials(long? rowVersion);
    Task<IList<PI_PackagingMaterialType>> GetPackagingMaterialTypes(long? rowVersion);
    /// <summary>
    /// Consumption locations and their types are fetched by separate calls, as are materials and
    /// material types.
    /// </summary>
    Task<IList<PI_ConsumptionLocation>> GetConsumptionLocations(long? rowVersion);
    Task<IList<PI_ConsumptionLocationType>> GetConsumptionLocationTypes(long? rowVersion);
}
