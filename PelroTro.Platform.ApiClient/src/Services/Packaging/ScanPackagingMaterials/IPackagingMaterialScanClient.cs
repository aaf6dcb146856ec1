/*
 * Declares the packaging material scan operations: listing a grader's scans by status, updating,
 * deleting, looking up an item by barcode, and reading a setting.
 */
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Interfaces;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Models;

namespace PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials;

/// <summary>
/// Scans packaging material in and out of consumption locations.
/// </summary>
public interface IPackagingMaterialScanClient
{
    Task<List<PackagingMaterialScanLookupModel>> GetPackagingMaterialScans(int graderId, ScanStatus.Index scanStatusId);
    /// <summary>
    /// Returns a validation model rather than a bool, unlike the delete call.
    /// </summary>
    Task<PackagingMaterialScanValidationModel> UpdatePackagingMaterialScan(UpdatePackagingMaterialScanModel scan);
    Task<bool> DeletePackagingMaterialScan(int scanId);
    Task<PackagingInventoryLookupItemModel> ScanPackagingMaterialScan(string barcode);
    Task<string> GetSetting(string key);
}
