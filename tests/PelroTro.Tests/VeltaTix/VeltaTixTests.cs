/*
 * Checks the provider clients that AddVeltaTixProvider registers on top of ProviderServiceHelper,
 * against the StandInServer under /veltatix. xUnit builds the class once per test, so each test
 * starts the same way. It resets the server, points the API address preference at it, sets the
 * static ProviderInfo token and user to "tok" and 5, and gets a fresh service provider. Each test
 * then queues a reply, calls one client, and asserts both the mapped result and the request body
 * parsed with Newtonsoft. Bodies carry scalar arguments in "_Parameters" and lists in
 * "_ListParameters", as _Key/_Value entries, with _DeviceName and _AppUserId at the top. Param and
 * ListParam read those entries.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelroTro.App;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Dispatching;
using PelroTro.Multi.Providers.Contracts.Dispatching.Models;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.Contracts.Ordering;
using PelroTro.Multi.Providers.Contracts.Ordering.Models;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Printing.Requests;
using PelroTro.Multi.Providers.Contracts.Receipting;
using PelroTro.Multi.Providers.Contracts.Receipting.Models;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.PreprintedReceipts;
using PelroTro.Multi.Providers.Contracts.Receipting.Models.SupplierReceipts;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.VeltaTix.Extensions;

namespace PelroTro.Tests.VeltaTix;

/// <summary>
/// The VeltaTix provider as the program joins it (its helper and AddVeltaTixProvider), against the
/// server stand-in under /veltatix.
/// </summary>
public class VeltaTixTests : IClassFixture<StandInServer>
{
    /// <summary>
    /// This row version text is passed through unchanged, and each mapped RowVersion must equal it
    /// exactly.
    /// </summary>
    const string Stamp = "AAAAAAAAB9E=";
    const string NotDeleted = "2099-12-31T00:00:00";
    readonly StandInServer server;
    readonly IServiceProvider services;

    public VeltaTixTests(StandInServer server)
    {
        this.server = server;
        // Blocks because a constructor cannot await. The fixture is shared by the whole class, so
        // this clears the replies and requests left by the previous test.
        server.Reset().GetAwaiter().GetResult();
        Preferences.Default.Set("TelroVikShortNZApiAddress", server.Address + "veltatix");
        // ProviderInfo is static and Login overwrites it, so each test sets it back before
        // building the services.
        ProviderInfo.Token = "tok";
        ProviderInfo.AppUserId = 5;
        var collection = new ServiceCollection();
        collection.AddSingleton<IProviderServiceHelper, ProviderServiceHelper>();
        collection.AddVeltaTixProvider();
        services = collection.BuildServiceProvider();
    }

    T Get<T>() where T : notnull => services.GetRequiredService<T>();

    /// <summary>
    /// Every reply goes through JsonConvert, so a string becomes a JSON string literal. Tests that
    /// need raw JSON call server.Put directly.
    /// </summary>
    Task Reply(string path, object reply, string method = "POST", int status = 200) =>
        server.Put(method, "veltatix/api/" + path, JsonConvert.SerializeObject(reply), status);

    /// <summary>
    /// Parses the latest request to the path; Last throws when none was made.
    /// </summary>
    async Task<JObject> Sent(string path) =>
        JObject.Parse((await server.Requests()).Last(r => r.Path == "/veltatix/api/" + path).Body);

    /// <summary>
    /// FirstOrDefault gives null for a missing key, which lets a test assert that a parameter was
    /// not sent. A missing "_Parameters" array throws instead.
    /// </summary>
    static JToken? Param(JObject body, string key) =>
        body["_Parameters"]!.FirstOrDefault(p => (string?)p["_Key"] == key)?["_Value"];

    static JToken? ListParam(JObject body, string key) =>
        body["_ListParameters"]!.FirstOrDefault(p => (string?)p["_Key"] == key)?["_Value"];

    [Fact]
    public async Task Login_keeps_the_token_and_later_calls_send_it()
    {
        await Reply("Login/Get", new { AppUserId = 7, UserName = "ann", LoginSuccessful = true, BearerToken = "tok7", Provider = "VeltaTix" }, "GET");
        await Reply("MobileMasterData/GetGraders", Array.Empty<object>());

        // The name is lowered and the ampersand in the password is escaped in the query checked
        // below.
        var result = await Get<ILoginClient>().Login("Ann", "p&w");
        await Get<IMasterDataClient>().GetGraders("");

        Assert.True(result.Success);
        // The result reports TelroVikShortNZ as its SystemProvider.
        Assert.Equal(("tok7", 7, SystemProvider.TelroVikShortNZ), (result.AccessToken, result.AppUserId, result.SystemProvider));
        // A successful login overwrites the user in the static ProviderInfo, here from 5 to 7.
        Assert.Equal(7, ProviderInfo.AppUserId);
        var requests = await server.Requests();
        Assert.Equal("?userName=ann&password=p%26w", requests[0].Query);
        // The login request itself has no Authorization header. The next call, requests[1],
        // already carries the new token.
        Assert.False(requests[0].Headers.ContainsKey("Authorization"));
        Assert.Equal("Bearer tok7", requests[1].Headers["Authorization"]);
    }

    [Fact]
    public async Task Login_refused_fails_and_keeps_the_previous_user()
    {
        // The refused reply also carries a token and a user id. The test checks that neither
        // replaces the values in ProviderInfo.
        await Reply("Login/Get", new { LoginSuccessful = false, BearerToken = "other", AppUserId = 9 }, "GET");

        var result = await Get<ILoginClient>().Login("ann", "bad");

        Assert.False(result.Success);
        Assert.Equal(("tok", 5), (ProviderInfo.Token, ProviderInfo.AppUserId));
    }

    [Fact]
    public async Task Master_data_is_synced_from_the_row_version()
    {
        // Facilities use plain field names and ConcurTimeStamp, while pallet types use names with
        // a leading underscore. Both map onto the same kind of model fields.
        await Reply("Facility/Get", new[] { new { Id = 3, Code = "F1", Description = "Main", ConcurTimeStamp = Stamp } });
        await Reply("MobileMasterData/GetPalletTypes", new[] { new { _Id = 4, _PalletTypeCode = "B", _PalletTypeDescription = "Bin", _NettWeight = 400.0, _IsBin = true, _ConcurTimeStamp = Stamp, _RowVersionNumeric = 2001 } });
        await Reply("MobileMasterData/GetPrintingStations", new[] { new { Id = 6, OldId = 0, Code = "PS1", Description = "Line 1", ConcurTimeStamp = Stamp, RowVersionNumeric = 9, DeletedDate = NotDeleted } });
        var client = Get<IMasterDataClient>();

        var facility = Assert.Single(await client.GetFacilities("v1"));
        var palletType = Assert.Single(await client.GetPalletTypes("v2"));
        var station = Assert.Single(await client.GetPrintingStations("v3"));

        Assert.Equal((3, "F1", "Main", Stamp), (facility.Id, facility.Code, facility.Description, facility.RowVersion));
        Assert.Equal((4, "B", 400.0, true, 2001L), (palletType.Id, palletType.Code, palletType.NettWeight, palletType.IsBin, palletType.RowVersionNumeric));
        Assert.Equal((6, "PS1", Stamp, 9L), (station.Id, station.Code, station.RowVersion, station.RowVersionNumeric));
        // The facility request sends the version as a top-level Timestamp. The pallet type request
        // sends it as a TimeStamp entry in _Parameters.
        Assert.Equal("v1", (string?)(await Sent("Facility/Get"))["Timestamp"]);
        Assert.Equal("v2", (string?)Param(await Sent("MobileMasterData/GetPalletTypes"), "TimeStamp"));
    }

    [Fact]
    public async Task A_server_error_is_thrown_with_its_status()
    {
        // The body is the JSON string "boom" with status 500.
        await Reply("MobileMasterData/GetSuppliers", "boom", status: 500);

        var error = await Assert.ThrowsAsync<RadResultException>(() => Get<IMasterDataClient>().GetSuppliers(""));

        // The exception message begins with the HTTP status code.
        Assert.StartsWith("500", error.Message);
    }

    [Fact]
    public async Task Pallet_enquiry_maps_the_pallet_and_names_user_and_device()
    {
        // This is a _Response/_Data envelope: _Result decides success and _Data holds the pallet.
        await Reply("MobilePallet/GetPalletForEnquiry", new
        {
            _Response = new { _Result = true },
            _Data = new { Id = 12, PalletNumber = "P12", ProductCode = "APL", FullPalletQuantity = 60, Packs = new[] { new { Id = 1, PackNumber = "K1", Supplier = "Grower", Weight = 18.5 } } }
        });

        // includeTransactions false is sent as IncludeTransactions false, while IncludePacks is
        // sent as true. GetResponse unwraps the result.
        var pallet = (await Get<IPalletClient>().PalletEnquiry("P12", includeTransactions: false)).GetResponse();

        Assert.Equal((12, "P12", "APL", 60), (pallet.PalletId, pallet.PalletNumber, pallet.ProductCode, pallet.FullPalletQuantity));
        var pack = Assert.Single(pallet.Packs);
        // Supplier maps to SupplierDescription. With no packed date in the reply, PackedOn is
        // RadConstants.EmptyDateTime.
        Assert.Equal(("K1", "Grower", 18.5, PelroTro.Interfaces.RadConstants.EmptyDateTime), (pack.PackNumber, pack.SupplierDescription, pack.Weight, pack.PackedOn));
        // Transactions is an empty list, not null, when none were asked for.
        Assert.Empty(pallet.Transactions);
        // Exactly one request is made, and it carries the ProviderInfo token "tok".
        Assert.Equal("Bearer tok", (await server.Requests()).Single().Headers["Authorization"]);
        var body = await Sent("MobilePallet/GetPalletForEnquiry");
        Assert.Equal(("P12", false, true), ((string?)Param(body, "PalletNumber"), (bool?)Param(body, "IncludeTransactions"), (bool?)Param(body, "IncludePacks")));
        // The device name is the machine name, and the user id 5 comes from ProviderInfo.
        Assert.Equal((Environment.MachineName, 5), ((string?)body["_DeviceName"], (int?)body["_AppUserId"]));
    }

    [Fact]
    public async Task Pallet_enquiry_refused_passes_the_server_message()
    {
        // A refused pallet enquiry is returned as a failed result carrying the server's message,
        // not thrown. LocatePallet and SyncOrder below throw instead.
        await Reply("MobilePallet/GetPalletForEnquiry", new { _Response = new { _Result = false, _ErrorMessage = "Unknown pallet" } });

        var result = await Get<IPalletClient>().PalletEnquiry("P0");

        Assert.Equal((false, "Unknown pallet"), (result.Success, result.Message));
    }

    [Fact]
    public async Task Pack_enquiry_lists_the_fields_and_transactions()
    {
        // This reply has no envelope. A comment of only a space becomes "No comment", and
        // PackrunCode becomes a field labelled "Packrun". With no packed date, no "Packed On Date"
        // field is added.
        await Reply("MobilePallet/GetPackForEnquiry", new { Id = 8, PackNumber = "K8", PackrunCode = "PR1", Transactions = new[] { new { Id = 2, Type = "Pack", Comment = " " } } });

        var pack = await Get<IPalletClient>().PackEnquiry("K8");

        Assert.Equal(8, pack.PackId);
        Assert.Contains(pack.Fields, f => f.Label == "Packrun" && f.Value == "PR1");
        Assert.DoesNotContain(pack.Fields, f => f.Label == "Packed On Date");
        var transaction = Assert.Single(pack.Transactions);
        Assert.Equal((2, "Pack", "No comment"), (transaction.Id, transaction.Type, transaction.Comment));
        Assert.Equal("K8", (string?)Param(await Sent("MobilePallet/GetPackForEnquiry"), "PackNumber"));
    }

    [Fact]
    public async Task Pack_transaction_details_turn_columns_into_rows_without_the_id_columns()
    {
        // The reply is column-wise, with each column holding one value per row. Value i of every
        // kept column goes to row i, and the PackId column is dropped. So two values give the rows
        // "Weight:10" and "Weight:11".
        await Reply("MobilePallet/GetTransactionDetailsForPackEnquiry", new[] { new { ColumnName = "PackId", Values = new[] { "1", "2" } }, new { ColumnName = "Weight", Values = new[] { "10", "11" } } });

        var rows = (await Get<IPalletClient>().GetPackEnquiryTransactionDetails(8, 3)).ToList();

        Assert.Equal(["Weight:10", "Weight:11"], rows.Select(r => string.Join(",", r.Cells.Select(c => c.ColumnName + ":" + c.Value))));
        var body = await Sent("MobilePallet/GetTransactionDetailsForPackEnquiry");
        // 8 and 3 are sent as PackId and TransHeaderId.
        Assert.Equal((8, 3), ((int?)Param(body, "PackId"), (int?)Param(body, "TransHeaderId")));
    }

    [Fact]
    public async Task A_pallet_is_created_and_packs_scanned_onto_it()
    {
        await Reply("MobilePallet/CreateNewPallet", new { Id = 20, PalletNumber = "P20" });
        await Reply("MobilePallet/ScanPacksToPallet", new { Id = 20, PalletNumber = "P20", Packs = new[] { new { Id = 1, PackNumber = "K1" } } });
        var pallets = Get<IPalletClient>();

        // 4 and 3 are sent as PalletTypeId and FacilityId, as checked below.
        var created = (await pallets.CreateNewPallet(4, 3)).GetResponse();
        // The two flags are sent as AddingPack true and AllowMixedMaterial false.
        var scanned = (await pallets.ScanPacksToPallet(20, "P20", "K1", true, false)).GetResponse();

        Assert.Equal("P20", created.PalletNumber);
        Assert.Equal("K1", Assert.Single(scanned.Packs).PackNumber);
        var create = await Sent("MobilePallet/CreateNewPallet");
        Assert.Equal((4, 3), ((int?)Param(create, "PalletTypeId"), (int?)Param(create, "FacilityId")));
        var scan = await Sent("MobilePallet/ScanPacksToPallet");
        Assert.Equal((true, false, "K1"), ((bool?)Param(scan, "AddingPack"), (bool?)Param(scan, "AllowMixedMaterial"), (string?)Param(scan, "PackNumber")));
    }

    [Fact]
    public async Task A_pallet_weight_is_recorded()
    {
        await Reply("MobilePallet/UpdatePalletWeight", new { PalletNumber = "P20", Product = "APL", Weight = 512.5 });

        var pallet = (await Get<IPalletClient>().UpdatePalletWeight("P20", 512.5)).GetResponse();

        // ErrorMessage stays null when the reply has none.
        Assert.Equal(("P20", "APL", 512.5, null), (pallet.PalletNumber, pallet.Product, pallet.Weight, pallet.ErrorMessage));
        var body = await Sent("MobilePallet/UpdatePalletWeight");
        Assert.Equal(("P20", 512.5), ((string?)Param(body, "PalletNumber"), (double?)Param(body, "Weight")));
    }

    [Fact]
    public async Task Pallet_temperatures_are_recorded()
    {
        await Reply("MobilePallet/UpdatePalletTemps", new { PalletNumber = "P20", Product = "APL", TempTypeIds = new[] { 1, 2 }, TempValues = new[] { 1.5, 2.5 } });

        var temps = (await Get<IPalletClient>().UpdatePalletTemps("P20", [1, 2], [1.5, 2.5])).GetResponse();

        Assert.Equal([1, 2], temps.TempTypeIds);
        Assert.Equal([1.5, 2.5], temps.TempValues);
        var body = await Sent("MobilePallet/UpdatePalletTemps");
        // The temperature list is sent inside _Parameters as an array value, not in
        // _ListParameters.
        Assert.Equal([1.5, 2.5], Param(body, "TempValues")!.Values<double>());
    }

    [Fact]
    public async Task Pallet_temperatures_refused_give_the_message_and_no_readings()
    {
        await Reply("MobilePallet/GetPalletForPalletTemps", new { PalletNumber = "P20", ErrorMessage = "Pallet not found" });

        var temps = (await Get<IPalletClient>().GetPalletForPalletTemp("P20")).GetResponse();

        Assert.Equal("Pallet not found", temps.ErrorMessage);
        // When the reply holds only an error, TempTypeIds is null rather than empty.
        Assert.Null(temps.TempTypeIds);
    }

    [Fact]
    public async Task Bins_are_tipped_into_a_packrun()
    {
        await Reply("MobilePacking/TipBins", new { _Response = new { _Result = true } });

        // The bin numbers go in _ListParameters as PalletNumbers. 7, 400 and the first flag go out
        // as PackrunId, BinWeight 400.0 and PrevalidatedForBinWeight.
        var result = await Get<IPackingClient>().TipBins(["B1", "B2"], 7, 400, true, false);

        Assert.True(result.Success);
        var body = await Sent("MobilePacking/TipBins");
        Assert.Equal(["B1", "B2"], ListParam(body, "PalletNumbers")!.Values<string>());
        Assert.Equal((7, 400.0, true), ((int?)Param(body, "PackrunId"), (double?)Param(body, "BinWeight"), (bool?)Param(body, "PrevalidatedForBinWeight")));
    }

    /// <summary>
    /// In the first case an empty object, with no _Response, gives the fixed "Untipping bins
    /// failed." text. In the second, a refused _Response gives its own _ErrorMessage.
    /// </summary>
    [Theory]
    [InlineData("{}", "Untipping bins failed.")]
    [InlineData("""{"_Response":{"_Result":false,"_ErrorMessage":"Bin not tipped"}}""", "Bin not tipped")]
    public async Task Untipping_refused_reports_why(string reply, string message)
    {
        // server.Put is called directly so the JSON text is queued as is; Reply would wrap it as a
        // JSON string.
        await server.Put("POST", "veltatix/api/MobilePacking/UnTipBins", reply);

        var result = await Get<IPackingClient>().UntipBin(7, [31]);

        Assert.Equal((false, message), (result.Success, result.Message));
        Assert.Equal([31], ListParam(await Sent("MobilePacking/UnTipBins"), "PalletIds")!.Values<int>());
    }

    /// <summary>
    /// Builds a pack job reply for the given id and deleted date. Variety and DefaultOrderFacility
    /// use _Id, while the other nested objects use Id.
    /// </summary>
    static object PackJob(int id, string deletedDate) => new
    {
        Id = id, ProductCode = "P" + id, DeletedDate = deletedDate, PackJob = new { Id = 40, Weight = 18.0 },
        Produce = new { Id = 1 }, Variety = new { _Id = 2 }, ProductColour = new { Id = 3 }, Grade = new { Id = 4 },
        ProductSize = new { Id = 5 }, HandlingUnit = new { Id = 6 }, PackType = new { Id = 7 }, Brand = new { Id = 8 },
        ItemBrand = new { Id = 9 }, FruitLabel = new { Id = 10 }, DefaultOrderFacility = new { _Id = 11 }
    };

    [Fact]
    public async Task Products_for_a_packrun_leave_out_deleted_pack_jobs()
    {
        // The second job's deleted date differs from NotDeleted, so only job 1 is expected to come
        // back.
        await Reply("MobilePacking/GetProductsForPackrun", new[] { PackJob(1, NotDeleted), PackJob(2, "2024-01-01T00:00:00") });

        var result = await Get<IPackingClient>().GetProductsForPackrun(7, 4);

        var job = Assert.Single(result.GetResponse());
        // VarietyId 2 and DefaultOrderFacilityId 11 come from the nested _Id objects. The pack job
        // weight 18.0 becomes the decimal 18.
        Assert.Equal((1, "P1", 2, 11, 40, 18m), (job.Id, job.Code, job.VarietyId, job.DefaultOrderFacilityId, job.PackJob.Id, job.PackJob.Weight));
        var body = await Sent("MobilePacking/GetProductsForPackrun");
        Assert.Equal((7, 4), ((int?)Param(body, "PackrunId"), (int?)Param(body, "PalletTypeId")));
    }

    [Fact]
    public async Task A_pallet_card_is_printed()
    {
        await Reply("MobilePrinting/PrintPalletCards", new { _Result = true });

        // PartTray is sent as SpecifyPrintTray, and PalletCardTypeId is not sent at all.
        var result = await Get<IPrintingClient>().PrintPalletCard(new PrintPalletCardRequest { PalletIds = [1, 2], PalletCardFormatId = 3, PrinterId = 9, PartTray = true });

        Assert.True(result.Success);
        var body = await Sent("MobilePrinting/PrintPalletCards");
        Assert.Equal([1, 2], ListParam(body, "PalletIds")!.Values<int>());
        Assert.Equal((3, 9, true), ((int?)Param(body, "PalletCardFormatId"), (int?)Param(body, "PrinterId"), (bool?)Param(body, "SpecifyPrintTray")));
        Assert.Null(Param(body, "PalletCardTypeId"));
        Assert.Equal(Environment.MachineName, (string?)body["_DeviceName"]);
    }

    [Fact]
    public async Task Printers_are_the_servers_printers_not_deleted()
    {
        // Printer 2's deleted date differs from NotDeleted, so it is left out. Id becomes
        // LookupKey.
        await Reply("MobilePrinting/GetPrinters", new[] { new { Id = 1, PrinterCode = "ZB1", DeletedDate = NotDeleted }, new { Id = 2, PrinterCode = "Old", DeletedDate = "2024-01-01T00:00:00" } });

        // Each entry of the request's Parameters dictionary is sent as a _Parameters entry.
        var result = await Get<IPrintingClient>().GetPrinters(new BaseRequestModel { AppUserId = 5, Parameters = { ["FacilityId"] = 3 } });

        var printer = Assert.Single(result.GetResponse());
        Assert.Equal((1, "ZB1"), (printer.LookupKey, printer.Code));
        Assert.Equal(3, (int?)Param(await Sent("MobilePrinting/GetPrinters"), "FacilityId"));
    }

    [Fact]
    public async Task Location_rooms_come_with_their_rows_and_columns()
    {
        // The reply gives no location mode and no heights. The room is expected with
        // LocationModeIndex.Bin, and the row with RowToHeights 1.
        await Reply("MobileLocations/GetLocationRooms", new[] { new { Id = 1, Code = "R1", FacilityId = 3, ConcurTimeStamp = Stamp, Rows = new[] { new { Id = 10, Code = "A", LocationRoomId = 1, RowToColumns = new[] { new { LocationColumnId = 20, LocationRowId = 10, LocationColumnCode = "01" } } } } } });

        var room = Assert.Single(await Get<ILocationsClient>().GetLocationRoomsAsync("v1"));

        Assert.Equal((1, "R1", 3, LocationRoom.LocationModeIndex.Bin), (room.Id, room.Code, room.FacilityId, room.LocationModeId));
        var row = Assert.Single(room.LocationRows);
        Assert.Equal(("A", 1, "01"), (row.Code, row.RowToHeights, Assert.Single(row.RowToColumns).LocationColumnCode));
        Assert.Equal("v1", (string?)Param(await Sent("MobileLocations/GetLocationRooms"), "TimeStamp"));
    }

    [Fact]
    public async Task A_pallet_is_moved_one_height_up_the_servers_count()
    {
        await Reply("MobileLocations/MovePalletsToNewLocation", new { _Result = true });
        var pallet = new Multi.Providers.Contracts.Locations.Models.LocationMapPallet { PalletNumber = "P5", LocationRoomAreaId = 2, LocationRowCode = "A", LocationColumnCode = "01" };

        // Height 0 is sent as Height 1. The pallet's current area 2 and row A go out as
        // OldLocationRoomAreaId and OldRow. The target area 3 and row B go out as
        // LocationRoomAreaId and RowCode, and the pallet number goes in the PalletsToMove list.
        var result = await Get<ILocationsClient>().MovePallets(pallet, new MapLocation { LocationAreaId = 3, LocationRowCode = "B", LocationColumnCode = "02" }, new MapLocationHeight { Height = 0 });

        Assert.True(result.Success);
        var body = await Sent("MobileLocations/MovePalletsToNewLocation");
        Assert.Equal((3, "B", 1, 2, "A"), ((int?)Param(body, "LocationRoomAreaId"), (string?)Param(body, "RowCode"), (int?)Param(body, "Height"), (int?)Param(body, "OldLocationRoomAreaId"), (string?)Param(body, "OldRow")));
        Assert.Equal(["P5"], ListParam(body, "PalletsToMove")!.Values<string>());
    }

    [Fact]
    public async Task Locating_refused_is_thrown_with_the_server_message()
    {
        await Reply("MobileLocations/LocatePallet", new { _Result = false, _ErrorMessage = "Location full" });

        // Unlike the pallet enquiry, a refused locate is thrown as RadResultException carrying the
        // server's message.
        var error = await Assert.ThrowsAsync<RadResultException>(() => Get<ILocationsClient>().LocatePallet("P5", 1, 10, 20, 0));

        Assert.Equal("Location full", error.Message);
    }

    [Fact]
    public async Task Dispatches_show_no_customer_for_transfers_and_no_destination_for_sales()
    {
        // Order type 2 gives Customer "N/A" and a Destination taken from Facility "F1". Order type
        // 1 keeps Customer "Bob" and gives Destination "N/A".
        await Reply("MobileDispatch/GetDispatches", new[] { new { Id = 1, OrderTypeID = 2, Customer = "Acme", Facility = "F1" }, new { Id = 2, OrderTypeID = 1, Customer = "Bob", Facility = "F2" } });

        var dispatches = (await Get<IDispatchingClient>().GetDispatches(3)).ToList();

        Assert.Equal([("N/A", "F1"), ("Bob", "N/A")], dispatches.Select(d => (d.Customer, d.Destination)));
        var body = await Sent("MobileDispatch/GetDispatches");
        // Besides FacilityId 3, the request sends ShowLoadingComplete true and Exported false.
        Assert.Equal((3, true, false), ((int?)Param(body, "FacilityId"), (bool?)Param(body, "ShowLoadingComplete"), (bool?)Param(body, "Exported")));
    }

    [Fact]
    public async Task A_pallet_is_dispatched_and_the_server_message_returned()
    {
        // The reply is a bare JSON string, which DispatchPallet returns as its message.
        await Reply("MobileDispatch/DispatchPallet", "Pallet already dispatched");

        var message = await Get<IDispatchingClient>().DispatchPallet(4, "P5", true);

        Assert.Equal("Pallet already dispatched", message);
        var body = await Sent("MobileDispatch/DispatchPallet");
        // The arguments go out as DispatchId, PalletNumber and UseAllocation, with _AppUserId 5
        // taken from ProviderInfo.
        Assert.Equal((4, "P5", true, 5), ((int?)Param(body, "DispatchId"), (string?)Param(body, "PalletNumber"), (bool?)Param(body, "UseAllocation"), (int?)body["_AppUserId"]));
    }

    [Fact]
    public async Task Export_details_load_without_a_pallet_list()
    {
        await Reply("MobileDispatch/LoadDispatchExportDetails", new { DispatchId = 4, ContainerNumber = "C1" });

        var details = await Get<IDispatchingClient>().GetExportDetails(4);

        Assert.Equal((4, "C1"), (details.DispatchId, details.ContainerNumber));
        // With no Pallets in the reply, the list is empty rather than null.
        Assert.Empty(details.Pallets);
    }

    [Fact]
    public async Task Export_details_send_unset_numbers_as_zero_and_no_front_pallets_when_none()
    {
        await Reply("MobileDispatch/SaveDispatchExportDetails", true);

        // Gross weight and container tare are left unset, and the list of front pallets is empty.
        var saved = await Get<IDispatchingClient>().UpdateExportDetails(4, new DispatchExportDetailsUpdateModel { ContainerNumber = "C1", PalletIdsAtFront = [] });

        Assert.True(saved);
        var body = await Sent("MobileDispatch/SaveDispatchExportDetails");
        // Unset numbers are sent as zero, and the empty front pallet list leaves _ListParameters
        // empty.
        Assert.Equal(("C1", 0.0, 0), ((string?)Param(body, "ContainerNumber"), (double?)Param(body, "GrossWeight"), (int?)Param(body, "ContainerTare")));
        Assert.Empty(body["_ListParameters"]!);
    }

    [Fact]
    public async Task Orders_are_read_with_their_lines()
    {
        var guid = Guid.NewGuid();
        // The order lines in this reply carry no _SyncGuid.
        await Reply("MobileOrder/GetOrders", new[] { new { _Id = 1, _OrderNumber = "O1", _CustomerId = 4, _SyncGuid = guid, _ConcurTimeStamp = Stamp, _OrderLines = new[] { new { _Id = 2, _ProductId = 5, _Quantity = 10.0, _ConcurTimeStamp = Stamp } } } });

        var order = Assert.Single(await Get<IOrderingService>().GetOrders());

        // Downloaded orders are marked Synced, and the order's _ConcurTimeStamp becomes its
        // RowVersion.
        Assert.Equal((1, "O1", 4, guid, Stamp, true), (order.Id, order.OrderNumber, order.CustomerId, order.SyncGuid, order.RowVersion, order.Synced));
        var line = Assert.Single(order.OrderLines);
        // A line with no _SyncGuid gets Guid.Empty.
        Assert.Equal((2, 5, 10.0, Guid.Empty), (line.Id, line.ProductId, line.Quantity, line.SyncGuid));
        // This body has no _Parameters; _AppUserId sits at the top level.
        Assert.Equal(5, (int?)(await Sent("MobileOrder/GetOrders"))["_AppUserId"]);
    }

    [Fact]
    public async Task An_order_is_synced_and_its_new_versions_returned()
    {
        var orderGuid = Guid.NewGuid();
        var lineGuid = Guid.NewGuid();
        await Reply("MobileOrder/SyncOrder", new { _Response = new { _Result = true }, _Data = new { _SyncGuid = orderGuid, _OrderNumber = "O9", _Status = "New", _ConcurTimeStamp = Stamp, _OrderLines = new[] { new { _SyncGuid = lineGuid, _ConcurTimeStamp = Stamp } } } });

        var result = await Get<IOrderingService>().SyncOrder(new OrderUpdateModel { CustomerId = 4, SyncGuid = orderGuid, OrderLines = [new OrderLine { ProductId = 5, Quantity = 3, SyncGuid = lineGuid }] });

        // The result's Id is the order's SyncGuid and its Version is the _ConcurTimeStamp. Each
        // line's Id is that line's SyncGuid.
        Assert.Equal((orderGuid, "O9", "New", Stamp), (result.Id, result.OrderNumber, result.Status, result.Version));
        Assert.Equal(lineGuid, Assert.Single(result.OrderLines).Id);
        var body = await Sent("MobileOrder/SyncOrder");
        // The order is sent as the body itself, with its fields prefixed by underscores. The line
        // quantity 3 is sent as 3.0.
        Assert.Equal((orderGuid, 4, 5), ((Guid?)body["_SyncGuid"], (int?)body["_CustomerId"], (int?)body["_AppUserId"]));
        Assert.Equal(3.0, (double?)body["_OrderLines"]![0]!["_Quantity"]);
        Assert.Equal("Bearer tok", (await server.Requests()).Last().Headers["Authorization"]);
    }

    [Fact]
    public async Task An_order_refused_is_thrown_with_the_server_message()
    {
        await Reply("MobileOrder/SyncOrder", new { _Response = new { _Result = false, _ErrorMessage = "Customer on hold" } });

        // A refused sync is thrown with the server's message rather than returned.
        var error = await Assert.ThrowsAsync<RadResultException>(() => Get<IOrderingService>().SyncOrder(new OrderUpdateModel()));

        Assert.Equal("Customer on hold", error.Message);
    }

    [Theory]
    [InlineData(true, 2.5)]
    [InlineData(false, null)]
    public async Task A_last_price_is_null_when_the_server_has_none(bool found, double? price)
    {
        // _Data is 2.5 in both cases, so only _Result decides whether the price or null comes
        // back.
        await Reply("MobileOrder/GetCustomerProductLastPrice", new { _Response = new { _Result = found }, _Data = 2.5 });

        Assert.Equal(price, await Get<IOrderingService>().GetCustomerProductLastPrice(4, 5));
    }

    [Fact]
    public async Task A_supplier_receipt_is_created()
    {
        // The reply's RunTypeId is expected as IntendedRunTypeId on the mapped receipt.
        await Reply("MobileSupplierReceipt/CreateSupplierReceipt", new { Id = 30, ReceiptNumber = "R30", SupplierId = 2, RunTypeId = 1 });
        var date = new DateTime(2025, 3, 1);

        var result = await Get<IReceiptingClient>().CreateSupplierReceipt(new SupplierReceiptModel { ReceiptDate = date, SupplierId = 2, DestinationFacilityId = 3, IntendedRunTypeId = 1 });

        Assert.True(result.Success);
        Assert.Equal((30, "R30", 1), (result.Receipt.Id, result.Receipt.ReceiptNumber, result.Receipt.IntendedRunTypeId));
        var body = await Sent("MobileSupplierReceipt/CreateSupplierReceipt");
        // DestinationFacilityId 3 is sent as FacilityId, and the receipt date is read back as the
        // same DateTime.
        Assert.Equal((date, 2, 3), ((DateTime?)Param(body, "ReceiptDate"), (int?)Param(body, "SupplierId"), (int?)Param(body, "FacilityId")));
    }

    [Fact]
    public async Task A_receipt_product_without_format_or_label_prints_nothing()
    {
        await Reply("MobileSupplierReceipt/CreateSupplierReceiptProduct", new { _Response = new { _Result = true } });

        // The model sets a pack label but no pallet card format.
        var result = await Get<IReceiptingClient>().CreateSupplierReceiptProduct(new CreateSupplierReceiptProductModel { ReceiptId = 30, PackLabelId = 4, AppUserId = 5, DeviceName = "dev" });

        Assert.True(result.Success);
        var body = await Sent("MobileSupplierReceipt/CreateSupplierReceiptProduct");
        // With no format, PalletCardFormatId goes out as -1 and PrintPalletCard as false.
        // PackLabelId 4 sets PrintPackLabel to true.
        Assert.Equal((-1, false, 4, true), ((int?)Param(body, "PalletCardFormatId"), (bool?)Param(body, "PrintPalletCard"), (int?)Param(body, "PackLabelId"), (bool?)Param(body, "PrintPackLabel")));
        // The model's DeviceName "dev" is sent instead of the machine name.
        Assert.Equal("dev", (string?)body["_DeviceName"]);
    }

    /// <summary>
    /// With no weight, the request only validates: ValidateRequiresInwardsWeight is true and
    /// PalletWeight is 0.0. With 480, it sends the weight and asks for no validation. Both cases
    /// get the same refusal, and its message and RequireWeight pass through to the result.
    /// </summary>
    [Theory]
    [InlineData(null, true, 0.0)]
    [InlineData(480.0, false, 480.0)]
    public async Task A_transfer_pallet_without_weight_is_only_validated(double? weight, bool validate, double sentWeight)
    {
        await Reply("MobileTransferReceipt/CreateReceiptedPallet", new { IsSuccess = false, RequireWeight = true, ErrorMessage = "Weight needed" });

        var result = await Get<IReceiptingClient>().AddPalletsToTransferReceipt(30, "P5", weight);

        Assert.Equal((false, "Weight needed", true), (result.Success, result.Message, result.RequireWeight));
        var body = await Sent("MobileTransferReceipt/CreateReceiptedPallet");
        Assert.Equal((validate, sentWeight), ((bool?)Param(body, "ValidateRequiresInwardsWeight"), (double?)Param(body, "PalletWeight")));
    }

    /// <summary>
    /// The offline rows use negative ids, and the pallet and pack point back through them. Pallet
    /// -10 points to receipt -1, and pack -100 points to receipt -1 and pallet -10.
    /// </summary>
    static CreatePreprintedReceiptModel OfflineReceipt() => new()
    {
        PreprintedReceipt = new PreprintedReceipt { Id = -1, SupplierId = 2, ReceiptNumber = "PR1" },
        Pallets = [new PreprintedReceiptPallet { Id = -10, PreprintedReceiptId = -1, PalletNumber = "B1", PickRateId = 6 }],
        Packs = [new PreprintedReceiptPack { Id = -100, PreprintedReceiptId = -1, PreprintedReceiptPalletId = -10, PackNumber = "K1" }]
    };

    [Fact]
    public async Task Preprinted_receipts_made_offline_are_uploaded()
    {
        await Reply("MobilePreprintedReceipt/UploadReceiptData", new { _Result = true });

        var result = await Get<IReceiptingClient>().SyncPreprintedReceipt([OfflineReceipt()]);

        Assert.True(result.Success);
        var body = await Sent("MobilePreprintedReceipt/UploadReceiptData");
        // The receipt keeps its id -1 and its number. Each pallet becomes a Bins entry, with
        // BinNumber taken from PalletNumber and ReceiptHeaderId from its receipt id.
        Assert.Equal((-1, "PR1"), ((int?)body["Receipts"]![0]!["ReceiptId"], (string?)body["Receipts"]![0]!["ReceiptNumber"]));
        Assert.Equal(("B1", -1), ((string?)body["Bins"]![0]!["BinNumber"], (int?)body["Bins"]![0]!["ReceiptHeaderId"]));
        // The pack's ReceiptBinId is its pallet's id, -10. Its PickRateId 6 is the pallet's, since
        // the pack model sets none.
        Assert.Equal(("K1", -10, 6), ((string?)body["Packs"]![0]!["PackNumber"], (int?)body["Packs"]![0]!["ReceiptBinId"], (int?)body["Packs"]![0]!["PickRateId"]));
    }

    [Fact]
    public async Task A_refused_upload_is_thrown_not_reported_as_success()
    {
        await Reply("MobilePreprintedReceipt/UploadReceiptData", new { _Result = false, _ErrorMessage = "Duplicate bin" });

        // A refused upload is thrown with the server's message instead of being returned as a
        // failed result.
        var error = await Assert.ThrowsAsync<RadResultException>(() => Get<IReceiptingClient>().SyncPreprintedReceipt([OfflineReceipt()]));

        Assert.Equal("Duplicate bin", error.Message);
    }
}
