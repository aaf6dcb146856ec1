/*
 * Plain data models that the supplier-receipt client fills from API responses (receipts, receipt
 * items, printers, update results) or reads to build requests (receiving, printing, updating).
 * String properties start empty, so an unset string is never null unless null is assigned.
 */
#nullable enable
#pragma warning disable

namespace PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts.Models
{
    using PelroTro.Platform.ApiClient.Services.Packaging.Models;
    using System;
    /// <summary>
    /// Filled by GetReceipts, which copies each field from the API item one to one.
    /// </summary>
    public class PackagingSupplierReceiptModel
    {
        public int PackagingSupplierReceiptId { get; set; }
        public int FacilityId { get; set; }
        public int PackagingSupplierId { get; set; }
        public string Facility { get; set; } = string.Empty;
        public string PackagingSupplier { get; set; } = string.Empty;
        public string ReceiptNumber { get; set; } = string.Empty;
        public string OrderNumber { get; set; } = string.Empty;
        public DateTime ReceiptDate { get; set; }
        public int StatusId { get; set; }
        public string Status { get; set; } = string.Empty;

    }

    public class PackagingSupplierReceiptItemModel
    {
        public int PackagingInventoryItemToPackagingSupplierReceiptId { get; set; }
        public int PackagingInventoryItemId { get; set; }
        public int PackagingSupplierReceiptId { get; set; }
        public string PackagingMaterial { get; set; } = string.Empty;
        public decimal Quantity { get; set; }
        public string BatchNumber { get; set; } = string.Empty;

    }
    /// <summary>
    /// The API's printer item has no IsDefault. GetPrinters sets it by comparing each Id with the
    /// response's default printer id.
    /// </summary>
    public class PrinterLookupModel : PackagingLookupModel
    {
        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// Input to ReceiptPackagingItem. PersonId becomes the request's AppUserId rather than a
    /// parameter, and BatchNumber is sent only when it is not blank.
    /// </summary>
    public class ReceiptPackagingItemModel
    {
        public int PackagingSupplierReceiptId { get; set; }
        public int PackagingMaterialId { get; set; }
        public decimal Quantity { get; set; }
        public int FacilityId { get; set; }
        public int PackagingSupplierId { get; set; }
        public int PersonId { get; set; }
        public string BatchNumber { get; set; } = string.Empty;
    }

    public class PrintPackagingItemModel
    {
        public int PackagingItemToReceiptId { get; set; }
        public int PrintQuantity { get; set; }
        public int PrinterId { get; set; }
        public string ReceiptNumber { get; set; } = string.Empty;
        public int ReceiptId { get; set; }
    }
    /// <summary>
    /// Input to UpdateReceipt. An empty or whitespace OrderNumber is left out of the request.
    /// </summary>
    public class PackagingSupplierReceiptUpdateModel
    {
        public int PackagingSupplierReceiptId { get; set; }
        public int FacilityId { get; set; }
        public int PackagingSupplierId { get; set; }
        public string ReceiptNumber { get; set; } = string.Empty;
        public string OrderNumber { get; set; } = string.Empty;
        public DateTime ReceiptDate { get; set; }
        public int PackagingSupplierReceiptStatusId { get; set; }
    }

    public class PackagingSupplierReceiptUpdateResult
    {
        /// <summary>
        /// Starts as true because UpdateReceipt sets only Id and throws on failure instead of
        /// returning false.
        /// </summary>
        public bool Success { get; set; } = true;
        public int Id { get; set; }
        public string Message { get; set; } = string.Empty;

    }
}
