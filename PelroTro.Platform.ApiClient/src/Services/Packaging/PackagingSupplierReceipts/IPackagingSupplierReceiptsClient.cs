/*
 * Declares the supplier receipt operations: printer lookup and label printing, receipting items,
 * reversing items or whole receipts, updating receipts and listing receipts and items.
 */
using PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts.Models;

namespace PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts;

/// <summary>
/// Receipts packaging from suppliers, reverses receipts and prints their labels.
/// </summary>
public interface IPackagingSupplierReceiptsClient
{
    /// <summary>
    /// userId defaults to 0 when a caller leaves it out.
    /// </summary>
    Task<IEnumerable<PrinterLookupModel>> GetPrinters(int printerTypeId, int userId = 0);
    Task<bool> PrintPackagingItem(PrintPackagingItemModel request);
    Task<int> ReceiptPackagingItem(ReceiptPackagingItemModel receiptItem);
    Task<bool> ReverseReceiptItem(int packagingItemToReceiptId, int personId);
    Task<bool> ReverseReceipt(int receiptId, int personid);
    Task<PackagingSupplierReceiptUpdateResult> UpdateReceipt(PackagingSupplierReceiptUpdateModel receipt);
    Task<IEnumerable<PackagingSupplierReceiptItemModel>> GetReceiptItems(int receiptId);
    /// <summary>
    /// supplierId and receiptedDate are optional and default to null, so a call with only
    /// facilityId is allowed.
    /// </summary>
    Task<IEnumerable<PackagingSupplierReceiptModel>> GetReceipts(int facilityId, int? supplierId = null, DateTime? receiptedDate = null);
}
