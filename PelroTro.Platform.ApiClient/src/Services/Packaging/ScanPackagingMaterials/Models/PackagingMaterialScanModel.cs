/*
 * Data models for packaging-material scanning: inventory and scan lookups, the result of
 * validating a scan, and the input for creating or updating a scan. They carry no behaviour.
 * Collections and strings start empty, so unset values are not null unless null is assigned.
 */
using System;
using System.Collections.Generic;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Interfaces;

namespace PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Models
{
    public class PackagingInventoryLookupItemModel
    {
        public int PackagingInventoryItemId { get; set; }
        public int PackagingMaterialId { get; set; }
        public int PackagingSupplierId { get; set; }
        public int GraderId { get; set; }
        public int FacilityId { get; set; }
        public decimal Quantity { get; set; }
        public string BatchNumber { get; set; } = string.Empty;
        public string Facility { get; set; } = string.Empty;
    }

    public class PackagingMaterialScanLookupModel
    {
        public int Id { get; set; }
        public int PackagingMaterialId { get; set; }
        public int PackagingSupplierId { get; set; }
        public int ConsumptionLocationId { get; set; }
        public int GraderId { get; set; }
        public DateTime ScanDateTime { get; set; }
        public decimal AvailableQuantity { get; set; }
        public long? RowVersionNumeric { get; set; }
        public DateTime DeletedDate { get; set; }
        public string BatchNumber { get; set; } = string.Empty;
        public string PackagingMaterial { get; set; } = string.Empty;
        public string PackagingSupplier { get; set; } = string.Empty;
        public string ConsumptionLocation { get; set; } = string.Empty;
        public string ScanTime { get; set; } = string.Empty;
    }

    public class PackagingMaterialScanValidationModel
    {
        public int Id { get; set; }
        public bool IsValid { get; set; }
        /// <summary>
        /// MatchingScans and MatchingMaterials start as empty lists, so callers can enumerate them
        /// without null checks unless they are reassigned.
        /// </summary>
        public List<MatchingScan> MatchingScans { get; set; } = new();
        public List<string> MatchingMaterials { get; set; } = new();
        public bool MatchesScan { get; set; }
        public bool MatchesItem { get; set; }
    }

    public class UpdatePackagingMaterialScanModel
    {
        public bool SkipValidation { get; set; } = false;

        public int FacilityId { get; set; }
        public int PackagingMaterialScanId { get; set; }
        public int PackagingMaterialId { get; set; }
        public int PackagingSupplierId { get; set; }
        public int GraderId { get; set; }
        public int ConsumptionLocationId { get; set; }
        /// <summary>
        /// Nullable, so an unset quantity can be told apart from a quantity of zero.
        /// RemovalQuantity below works the same way.
        /// </summary>
        public decimal? AvailableQuantity { get; set; }
        public DateTime ScanDateTime { get; set; }
        /// <summary>
        /// Not nullable, so when unset it holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ScanOutDateTime { get; set; }
        /// <summary>
        /// When unset this holds 0, which is not one of the named ScanStatus.Index values, since
        /// those start at PACKING = 1.
        /// </summary>
        public ScanStatus.Index ScanStatusId { get; set; }
        public string Barcode { get; set; } = string.Empty;
        public decimal? RemovalQuantity { get; set; }
        public string BatchNumber { get; set; } = string.Empty;
        public int PersonId { get; set; }
        public bool IsUseStandaloneBatchTracking { get; set; }
        public bool IsCompleteExisting { get; set; }
    }
}
