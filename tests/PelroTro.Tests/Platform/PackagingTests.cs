/*
 * Checks the three packaging API clients (master data, supplier receipts and material scans)
 * against the StandInServer, through the app that PlatformTestBase builds. Each test first queues
 * one canned reply per route with Reply. It then resolves a client with Get and calls it. Finally
 * it asserts both the mapped models and what the client sent, read back through Sent and SentBody.
 * The base class resets the server before each test, so queued replies and recorded requests never
 * carry over from one test to the next. The Parameter helper reads the key/value list that the
 * POST bodies carry under "parameters".
 */
using PelroTro.Platform.ApiClient.Services.Packaging.Masterdata;
using PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts;
using PelroTro.Platform.ApiClient.Services.Packaging.PackagingSupplierReceipts.Models;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Interfaces;
using PelroTro.Platform.ApiClient.Services.Packaging.ScanPackagingMaterials.Models;
using System.Text.Json;

namespace PelroTro.Tests.Platform;

/// <summary>
/// The "Platform" collection gives this class the same StandInServer as the other platform test
/// classes. Through the static app in PlatformTestBase it also gets the same services.
/// </summary>
[Collection("Platform")]
public class PackagingTests(StandInServer server) : PlatformTestBase(server)
{
    /// <summary>
    /// Single throws when the key is missing or repeated, so either case fails the test. ToString
    /// gives the value's text, so a quantity the client writes as 12.0 is compared as the string
    /// "12.0".
    /// </summary>
    static string Parameter(JsonElement body, string key) =>
        body.GetProperty("parameters").EnumerateArray().Single(p => p.GetProperty("key").GetString() == key).GetProperty("value").ToString();

    [Fact]
    public async Task Packaging_master_data_is_downloaded_into_the_local_models()
    {
        await Reply("GET", "Packaging/ListFacilities", Ok(new[] { new { id = 1, code = "PH1", description = "Packhouse 1", rowVersionNumeric = 4 } }));
        await Reply("GET", "Packaging/ListPackagingMaterials", Ok(new[] { new { id = 5, code = "CTN", defaultScanQuantity = 50, batchTracking = true, packagingSuppliers = new[] { new { packagingSupplierId = 8 } } } }));
        // System.Text.Json writes the byte array as a base64 string, and the assertion below
        // expects the model to keep that text as its RowVersion.
        await Reply("GET", "Packaging/ListConsumptionLocationTypes", Ok(new[] { new { id = 2, code = "LINE", rowVersion = new byte[] { 1 }, packagingMaterialTypes = new[] { new { id = 6, deletedDateTime = NotDeleted } } } }));
        var client = Get<IPackagingMasterDataClient>();

        // The argument 3 goes out as the rowVersion query, which is checked at the end of the
        // test.
        var facility = Assert.Single(await client.GetFacilities(3));
        var material = Assert.Single(await client.GetPackagingMaterials(null));
        var locationType = Assert.Single(await client.GetConsumptionLocationTypes(null));

        Assert.Equal(("PH1", 4L), (facility.Code, facility.RowVersionNumeric));
        Assert.Equal((50m, true, 8), (material.DefaultScanQuantity, material.BatchTracking, Assert.Single(material.PackagingMaterialToPackagingSuppliers).PackagingSupplierId));
        // The child in the reply carries only its own id, 6. The link also gets
        // ConsumptionLocationTypeId 2 from its parent type, so the client fills both ends of the
        // link.
        Assert.Equal((2, 6, "AQ=="), (Assert.Single(locationType.ConsumptionLocationTypeToPackagingMaterialTypes).ConsumptionLocationTypeId, locationType.ConsumptionLocationTypeToPackagingMaterialTypes[0].PackagingMaterialTypeId, locationType.RowVersion));
        Assert.Equal("?rowVersion=3", (await Sent("Packaging/ListFacilities")).Query);
    }

    [Fact]
    public async Task Supplier_receipts_are_listed_received_reversed_and_printed()
    {
        // Only printer 2 matches defaultPrinterId, so it is the one expected to come back with
        // IsDefault set.
        await Reply("POST", "Packaging/GetPrinters", Ok(new { defaultPrinterId = 2, printers = new[] { new { id = 1, code = "P1" }, new { id = 2, code = "P2" } } }));
        await Reply("POST", "Packaging/ReceiptPackagingItem", Ok(31));
        await Reply("POST", "Packaging/ReversePackagingSupplierReceipt", Ok(true));
        await Reply("POST", "Packaging/ListPackagingSupplierReceipts", Ok(new[] { new { packagingSupplierReceiptId = 30, receiptNumber = "R30", status = "Open", receiptDate = "2026-03-01T00:00:00" } }));
        // A success envelope with null content is still expected to make PrintPackagingItem return
        // true.
        await Reply("POST", "Packaging/PrintPackagingSupplierReceiptItem", Ok(null));
        var client = Get<IPackagingSupplierReceiptsClient>();

        // 4 is sent as the PrinterTypeId parameter and 7 as the body's appUserId, as checked
        // below.
        var printers = await client.GetPrinters(4, 7);
        // The batch number is only a space. The request is expected to leave BatchNumber out
        // altogether rather than send a blank value.
        var itemId = await client.ReceiptPackagingItem(new ReceiptPackagingItemModel { PackagingSupplierReceiptId = 30, Quantity = 12, PersonId = 7, BatchNumber = " " });
        var reversed = await client.ReverseReceipt(30, 7);
        var receipt = Assert.Single(await client.GetReceipts(1));
        var printed = await client.PrintPackagingItem(new PrintPackagingItemModel { PackagingItemToReceiptId = 31, PrintQuantity = 2, PrinterId = 2 });

        Assert.Equal(["P2"], printers.Where(p => p.IsDefault).Select(p => p.Code));
        Assert.Equal((31, true, "R30", true), (itemId, reversed, receipt.ReceiptNumber, printed));
        var printerRequest = await SentBody("Packaging/GetPrinters");
        Assert.Equal(("4", 7), (Parameter(printerRequest, "PrinterTypeId"), printerRequest.GetProperty("appUserId").GetInt32()));
        var receiptRequest = await SentBody("Packaging/ReceiptPackagingItem");
        Assert.Equal(("12.0", 7), (Parameter(receiptRequest, "Quantity"), receiptRequest.GetProperty("appUserId").GetInt32()));
        Assert.DoesNotContain("BatchNumber", receiptRequest.ToString());
        // The receipt list request must not mention SupplierId anywhere in its body.
        Assert.DoesNotContain("SupplierId", (await Sent("Packaging/ListPackagingSupplierReceipts")).Body);
    }

    [Fact]
    public async Task Material_scans_are_listed_validated_looked_up_and_deleted()
    {
        await Reply("POST", "Packaging/ListPackagingMaterialScans", Ok(new[] { new { id = 40, batchNumber = "B1", availableQuantity = 20, scanDateTime = "2026-03-01T08:00:00" } }));
        // The matching scan has its first and last name apart. The result is expected to join them
        // with one space into UserFullName.
        await Reply("POST", "Packaging/UpdatePackagingMaterialScan", Ok(new
        {
            id = 41, isValid = false, matchesScan = true, matchingMaterials = new[] { "CTN" },
            matchingScans = new[] { new { userFirstName = "Ann", userLastName = "Lee", batchNumber = "B1", scanDateTime = "2026-03-01T08:00:00" } }
        }));
        await Reply("POST", "Packaging/ScanPackagingMaterialScan", Ok(new { packagingInventoryItemId = 50, batchNumber = "B1", facility = "PH1", quantity = 20 }));
        await Reply("POST", "Packaging/DeletePackagingMaterialScan", Ok(null));
        // The setting comes back as the string "true" and is not parsed to a bool.
        await Reply("POST", "Packaging/GetSetting", Ok("true"));
        var client = Get<IPackagingMaterialScanClient>();

        var scan = Assert.Single(await client.GetPackagingMaterialScans(3, ScanStatus.Index.PENDING));
        // ScanQuantity is not set on the model. Even so, the request is expected to carry
        // ScanQuantity 20.0 alongside AvailableQuantity 20.0.
        var validation = await client.UpdatePackagingMaterialScan(new UpdatePackagingMaterialScanModel { GraderId = 3, AvailableQuantity = 20, ScanStatusId = ScanStatus.Index.PACKING, PersonId = 7 });
        var item = await client.ScanPackagingMaterialScan("0101234");
        // A success envelope with null content turns into true here as well.
        var deleted = await client.DeletePackagingMaterialScan(40);
        var setting = await client.GetSetting("UseBatchTracking");

        Assert.Equal(("B1", 20m), (scan.BatchNumber, scan.AvailableQuantity));
        Assert.Equal((41, false, "CTN", "Ann Lee"), (validation.Id, validation.IsValid, Assert.Single(validation.MatchingMaterials), Assert.Single(validation.MatchingScans).UserFullName));
        Assert.Equal((50, "PH1", true, "true"), (item.PackagingInventoryItemId, item.Facility, deleted, setting));
        Assert.Equal("3", Parameter(await SentBody("Packaging/ListPackagingMaterialScans"), "ScanStatusId"));
        var update = await SentBody("Packaging/UpdatePackagingMaterialScan");
        Assert.Equal(("20.0", "20.0", 7), (Parameter(update, "AvailableQuantity"), Parameter(update, "ScanQuantity"), update.GetProperty("appUserId").GetInt32()));
    }
}
