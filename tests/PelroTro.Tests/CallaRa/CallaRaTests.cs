/*
 * Drives the CallaRa provider's clients, resolved from a MAUI service container, against a local
 * HTTP server that answers with queued JSON replies per method and path and records each request
 * it gets. Each test queues replies with Reply, calls client methods, then checks the mapped
 * results and also the request bodies, read back through Sent and Param. xUnit builds a new
 * instance for each test, so the constructor runs first every time: it resets the server and sets
 * the static ProviderInfo token and user id and the CallaRa address preference before the
 * container is built.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelroTro.App;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Contracts.Dispatching;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Printing.Requests;
using PelroTro.Multi.Providers.Contracts.Settings;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Interfaces;

namespace PelroTro.Tests.CallaRa;

/// <summary>
/// The CallaRa provider as the program joins it (its helper and AddCallaRaProvider), against the
/// server stand-in under /callara.
/// </summary>
public class CallaRaTests : IClassFixture<StandInServer>
{
    /// <summary>
    /// A row version string returned in several replies and compared as an opaque value, never
    /// parsed.
    /// </summary>
    const string Stamp = "AAAAAAAAB9E=";
    readonly StandInServer server;
    readonly IServiceProvider services;

    public CallaRaTests(StandInServer server)
    {
        this.server = server;
        // Constructors cannot await, so this blocks. Later checks such as requests[0] in the login
        // test and Requests().Single() in the printer-map test only hold if the request log starts
        // with this test's traffic alone.
        server.Reset().GetAwaiter().GetResult();
        // Stored before the container is built. With the "callara" suffix, requests reach paths
        // under /callara/api/, which is the prefix Reply and Sent put in front of each endpoint.
        Preferences.Default.Set("CallaRaApiAddress", server.Address + "callara");
        // ProviderInfo is static and shared across tests, so these values are set anew each time.
        // The refused-login test checks that they survive, pack enquiry expects _AppUserId 5, and
        // the printer-map test expects "Bearer tok".
        ProviderInfo.Token = "tok";
        ProviderInfo.AppUserId = 5;
        var builder = MauiApp.CreateBuilder();
        builder.Services.AddSingleton<IProviderServiceHelper, ProviderServiceHelper>();
        builder.Services.AddCallaRaProvider();
        // Each test gets its own container, so registered singletons do not carry over between
        // tests, but the static ProviderInfo does.
        services = builder.Build().Services;
    }

    /// <summary>
    /// GetRequiredService throws when a contract is not registered, so a missing registration fails
    /// at the call site rather than as a null reference later.
    /// </summary>
    T Get<T>() where T : notnull => services.GetRequiredService<T>();

    /// <summary>
    /// Json.NET serializes the anonymous object with its property names as written, so replies can
    /// use the server's underscored names such as _PalletId. POST and status 200 are the defaults.
    /// For example, Reply("MobilePacking/TipBins", ..., status: 500) queues a 500 for POST
    /// /callara/api/MobilePacking/TipBins.
    /// </summary>
    Task Reply(string path, object reply, string method = "POST", int status = 200) =>
        server.Put(method, "callara/api/" + path, JsonConvert.SerializeObject(reply), status);

    /// <summary>
    /// Takes the last recorded request on that path, so a repeated call shows its latest body. Last
    /// throws when the call was never made, and a body that is not a JSON object fails to parse,
    /// which is why the pallet-type check reads Body directly.
    /// </summary>
    async Task<JObject> Sent(string path) =>
        JObject.Parse((await server.Requests()).Last(r => r.Path == "/callara/api/" + path).Body);

    /// <summary>
    /// Request bodies carry a _Parameters array of _Key/_Value pairs. This returns the first
    /// matching _Value, or null when the key is absent. List values travel in _ListParameters
    /// instead and are read directly.
    /// </summary>
    static JToken? Param(JObject body, string key) =>
        body["_Parameters"]!.FirstOrDefault(p => (string?)p["_Key"] == key)?["_Value"];

    [Fact]
    public async Task Login_keeps_the_token_and_later_calls_send_it()
    {
        // Login is a GET. The reply's token, user id and provider name are what the result must
        // carry.
        await Reply("Login/Get", new { AppUserId = 7, UserName = "ann", LoginSuccessful = true, BearerToken = "tok7", Provider = "CallaRa" }, "GET");
        // Queued only so that the follow-up settings call has an answer. That call's purpose is to
        // show which Authorization header is sent after login.
        await Reply("MobileApplicationSettings/GetDalladexApplicationSettings", Array.Empty<object>(), "GET");

        var result = await Get<ILoginClient>().Login("Ann", "p&w");
        await Get<IAppSettingsClient>().GetSettings();

        Assert.True(result.Success);
        Assert.Equal(("tok7", 7, SystemProvider.CallaRa), (result.AccessToken, result.AppUserId, result.SystemProvider));
        var requests = await server.Requests();
        // "Ann" arrives lower-cased as "ann", and the & in the password is escaped as %26, so the
        // credentials go in the query string.
        Assert.Equal("?userName=ann&password=p%26w", requests[0].Query);
        // The login call itself carries no bearer header. The next call carries tok7, the token
        // from the reply, not the "tok" the constructor set.
        Assert.False(requests[0].Headers.ContainsKey("Authorization"));
        Assert.Equal("Bearer tok7", requests[1].Headers["Authorization"]);
    }

    [Fact]
    public async Task Login_refused_fails_and_keeps_the_previous_user()
    {
        // The refused reply still holds a token and a user id. The assertion below proves that
        // these are ignored when LoginSuccessful is false.
        await Reply("Login/Get", new { LoginSuccessful = false, BearerToken = "other", AppUserId = 9 }, "GET");

        var result = await Get<ILoginClient>().Login("ann", "bad");

        Assert.False(result.Success);
        Assert.Equal(("tok", 5), (ProviderInfo.Token, ProviderInfo.AppUserId));
    }

    [Fact]
    public async Task App_settings_map_each_key()
    {
        await Reply("MobileApplicationSettings/GetDalladexApplicationSettings", new[] { new { KeyName = "UsePLC", KeyValue = "1", KeyBool = true } }, "GET");

        var setting = Assert.Single(await Get<IAppSettingsClient>().GetSettings());

        // KeyName, KeyValue and KeyBool map to Key, Value and the nullable ValueBool.
        Assert.Equal(("UsePLC", "1", (bool?)true), (setting.Key, setting.Value, setting.ValueBool));
    }

    [Fact]
    public async Task Master_data_maps_rows_and_sends_the_row_version()
    {
        // Each endpoint uses its own field names (Id, _Id, PrintingStationId), so each mapper
        // reads a different shape. One row each is enough to check the mapping.
        await Reply("Facility/GetFacilitys", new[] { new { Id = 1, Code = "F1", Description = "Main", ConcurTimeStamp = Stamp } });
        await Reply("PalletType/GetPalletTypeMasterData", new[] { new { _Id = 2, _PalletTypeValue = "BIN", _PalletTypeDescription = "Bin", _ConcurTimeStamp = Stamp, _RowVersionNumeric = 2001 } });
        await Reply("MobileMasterData/GetGraders", new[] { new { Id = 3, GraderCode = "G1", ConcurTimeStamp = Stamp, RowVersionNumeric = 2001 } });
        await Reply("MobileMasterData/GetPrintingStations", new[] { new { PrintingStationId = 4, PrintingStationCode = "PS4", ConcurTimeStamp = Stamp } });
        var masterData = Get<IMasterDataClient>();

        // The row version passed in is sent three ways, as the checks below show: for facilities
        // as a top-level Timestamp property, for graders as a TimeStamp parameter, and for pallet
        // types as a bare JSON string body.
        var facility = Assert.Single(await masterData.GetFacilities("AAAAAAAAB9A="));
        var palletType = Assert.Single(await masterData.GetPalletTypes("AAAAAAAAB9A="));
        var grader = Assert.Single(await masterData.GetGraders("AAAAAAAAB9A="));
        var station = Assert.Single(await masterData.GetPrintingStations("AAAAAAAAB9A="));

        Assert.Equal((1, "F1", "Main", Stamp), (facility.Id, facility.Code, facility.Description, facility.RowVersion));
        Assert.Equal((2, "BIN", 2001L), (palletType.Id, palletType.Code, palletType.RowVersionNumeric));
        Assert.Equal((3, "G1", 2001L), (grader.Id, grader.Code, grader.RowVersionNumeric));
        Assert.Equal((4, "PS4"), (station.Id, station.Code));
        Assert.Equal("AAAAAAAAB9A=", (string?)(await Sent("Facility/GetFacilitys"))["Timestamp"]);
        Assert.Equal("AAAAAAAAB9A=", (string?)Param(await Sent("MobileMasterData/GetGraders"), "TimeStamp"));
        Assert.Equal("\"AAAAAAAAB9A=\"", (await server.Requests()).Single(r => r.Path.EndsWith("GetPalletTypeMasterData")).Body);
        // Nothing is queued for suppliers, yet the call returns an empty collection rather than
        // throwing.
        Assert.Empty(await masterData.GetSuppliers(""));
    }

    [Fact]
    public async Task Pack_enquiry_lists_fields_and_transaction_details()
    {
        // The single-space _Comment becomes "No comment" in the result, and _PackrunCode shows up
        // as a field labelled "Packrun".
        await Reply("MobilePallet/GetPackForEnquiry", new { _Id = 11, _PackNumber = "P100", _PackrunCode = "R1", _Transactions = new[] { new { _Id = 1, _Type = "Pack", _Comment = " " } } });
        // Details come column-wise: each _ColumnName holds one value per transaction row. The
        // client turns them into rows. Here Weight "1.5" and "2" become two rows, and each row
        // ends up with only its Weight cell, so the PackId column is dropped.
        await Reply("MobilePallet/GetTransactionDetailsForPackEnquiry", new[] { new { _ColumnName = "PackId", _Values = new[] { "11", "11" } }, new { _ColumnName = "Weight", _Values = new[] { "1.5", "2" } } });
        var pallets = Get<IPalletClient>();

        var pack = await pallets.PackEnquiry("P100");
        var details = (await pallets.GetPackEnquiryTransactionDetails(11, 1)).ToList();

        Assert.Equal((11, "P100"), (pack.PackId, pack.PackNumber));
        Assert.Contains(pack.Fields, f => f.Label == "Packrun" && f.Value == "R1");
        Assert.Equal("No comment", Assert.Single(pack.Transactions).Comment);
        Assert.Equal(new[] { "1.5", "2" }, details.Select(d => Assert.Single(d.Cells, c => c.ColumnName == "Weight").Value));
        Assert.All(details, d => Assert.Single(d.Cells));
        var sent = await Sent("MobilePallet/GetPackForEnquiry");
        // _AppUserId is the static 5 set in the constructor, not a value passed to PackEnquiry.
        Assert.Equal(("P100", 5), ((string?)Param(sent, "PackNumber"), (int)sent["_AppUserId"]!));
        Assert.Equal(1, (int)Param(await Sent("MobilePallet/GetTransactionDetailsForPackEnquiry"), "TransHeaderId")!);
    }

    [Fact]
    public async Task Pallet_enquiry_maps_the_pallet_and_its_transaction_details()
    {
        await Reply("MobilePallet/GetPalletForEnquiry", new { _Id = 5, _PalletNumber = "PAL1", _FullPalletQuantity = 60, _Packs = new[] { new { _Id = 1, _PackNumber = "P100" } } });
        await Reply("MobilePallet/GetTransactionDetailsForEnquiry", new[] { new { _ColumnName = "User", _Values = new[] { "ann", "bob" } } });
        var pallets = Get<IPalletClient>();

        var pallet = (await pallets.PalletEnquiry("PAL1")).GetResponse();
        var detail = Assert.Single((await pallets.GetTransactionDetails(5, 9)).GetResponse());

        Assert.Equal((5, "PAL1", 60), (pallet.PalletId, pallet.PalletNumber, pallet.FullPalletQuantity));
        Assert.Equal("P100", Assert.Single(pallet.Packs).PackNumber);
        // The reply had no transactions, and the mapped pallet leaves Transactions null rather
        // than empty.
        Assert.Null(pallet.Transactions);
        // Pallet transaction details are not split into rows. The values "ann" and "bob" are
        // joined into the single pair ("User", "ann, bob").
        Assert.Equal(("User", "ann, bob"), (detail.Label, detail.Value));
        Assert.Equal("PAL1", (string?)Param(await Sent("MobilePallet/GetPalletForEnquiry"), "PalletNumber"));
        Assert.Equal(9, (int)Param(await Sent("MobilePallet/GetTransactionDetailsForEnquiry"), "TransHeaderId")!);
    }

    [Fact]
    public async Task Pallet_building_sends_each_change_and_returns_the_pallet()
    {
        // The same pallet reply is queued for all three endpoints, so each call can be checked for
        // returning the pallet.
        foreach (var action in new[] { "CreateNewPallet", "ScanPacksToPallet", "MovePacksToPalletByProduct" })
            await Reply("MobilePallet/" + action, new { _Id = 6, _PalletNumber = "PAL6" });
        var pallets = Get<IPalletClient>();

        var created = await pallets.CreateNewPallet(3, 1);
        var scanned = await pallets.ScanPacksToPallet(6, "PAL6", "P100", true, false);
        var moved = await pallets.MovePacksToPalletByProduct("PAL1", "PAL6", "Apples", 4, true, "ref");

        Assert.All(new[] { created, scanned, moved }, r => Assert.Equal("PAL6", r.GetResponse().PalletNumber));
        var create = await Sent("MobilePallet/CreateNewPallet");
        Assert.Equal((3, 1), ((int)Param(create, "PalletTypeId")!, (int)Param(create, "FacilityId")!));
        var scan = await Sent("MobilePallet/ScanPacksToPallet");
        // The fourth and fifth arguments of ScanPacksToPallet are sent as AddingPack and
        // AllowMixedMaterial.
        Assert.Equal(("P100", true, false), ((string?)Param(scan, "PackNumber"), (bool)Param(scan, "AddingPack")!, (bool)Param(scan, "AllowMixedMaterial")!));
        var move = await Sent("MobilePallet/MovePacksToPalletByProduct");
        Assert.Equal(("PAL1", "PAL6", 4, "ref"), ((string?)Param(move, "SourcePalletNumber"), (string?)Param(move, "DestinationPalletNumber"), (int)Param(move, "Quantity")!, (string?)Param(move, "Reference")));
    }

    [Fact]
    public async Task Packing_lists_packruns_and_tipped_bins_and_tips_bins()
    {
        await Reply("MobilePacking/GetPackrunsByGrader", new[] { new { PackrunId = 4, PackrunCode = "R4", FacilityId = 1 } });
        await Reply("MobilePacking/GetTippedBinsForPackrun", new[] { new { _PalletId = 9, _PalletNumber = "B1", _Weight = 12.5 } });
        await Reply("MobilePacking/TipBins", new { _Result = true });
        var packing = Get<IPackingClient>();

        // GetResponse is enumerated here, which is when the packrun mapping actually runs.
        // FacilityId comes through as a nullable int.
        var packrun = Assert.Single((await packing.GetPackrunsForFacilityAndGrader(1, 2)).GetResponse());
        // _PalletId 9 and _PalletNumber "B1" map to Id and PalletNumber. The other pallet fields
        // take their defaults.
        var bin = Assert.Single((await packing.GetTippedBinsForPackrun(4)).GetResponse());
        var tip = await packing.TipBins(new[] { "B1", "B2" }, 4, 350.5, true, false);

        Assert.Equal((4, "R4", (int?)1), (packrun.PackrunId, packrun.Code, packrun.FacilityId));
        Assert.Equal((9, "B1", 12.5m), (bin.Id, bin.PalletNumber, bin.Weight));
        Assert.True(tip.Success);
        Assert.Equal(2, (int)Param(await Sent("MobilePacking/GetPackrunsByGrader"), "GraderId")!);
        var sent = await Sent("MobilePacking/TipBins");
        // Bin numbers go into the first entry of _ListParameters, not into _Parameters, in the
        // order given.
        Assert.Equal(new[] { "B1", "B2" }, sent["_ListParameters"]![0]!["_Value"]!.Values<string>());
        // isNFCEnabled false arrives under ByNFC, and the 350.5 bin weight stays a double.
        Assert.Equal((4, 350.5, false), ((int)Param(sent, "PackrunId")!, (double)Param(sent, "BinWeight")!, (bool)Param(sent, "ByNFC")!));
    }

    [Fact]
    public async Task Printing_station_drops_map_and_a_print_job_is_requested()
    {
        var material = new { MaterialCode = "M1", FruitSize = new { FruitSizeCode = "80" }, PackType = new { PackTypeCode = "TRAY" } };
        // The second pack job has no _DropValue. The check on drop codes shows that it becomes an
        // empty string, not null.
        await Reply("MobilePacking/GetPrintingStationDropDetails", new
        {
            Packrun = new { Id = 4, PackrunCode = "R4" },
            PrintingStation = new { _Id = 6, _PrintingStationId = 6, _PrintingStationCode = "PS6" },
            PackJobs = new object[] { new { _DropId = 1, _DropValue = "D1", _Material = material }, new { _DropId = 2, _Material = material } }
        });
        await Reply("MobilePacking/RequestPrintjob", new { _Result = true });
        var packing = Get<IPackingClient>();

        // The grader id 2 is passed, but the client only puts PrintingStationId into the request.
        var details = await packing.GetPrintingStationDropDetails(6, 2);
        var printJob = await packing.RequestPrintJob(15, 2, 1.5m, 3);

        // The packrun id and code come from the Packrun object, and the station code comes from
        // _PrintingStationCode.
        Assert.Equal((4, "R4", "PS6"), (details.Packrun.PackrunId, details.Packrun.Code, details.PrintingStation.Code));
        Assert.Equal(new[] { "D1", "" }, details.PrintingStationGraderDrops.Select(d => d.DropCode));
        Assert.Equal(("M1", "80", "TRAY"), (details.PrintingStationGraderDrops[0].Product.Code, details.PrintingStationGraderDrops[0].Product.ProductSize.Code, details.PrintingStationGraderDrops[0].Product.PackType.Code));
        Assert.True(printJob.Success);
        var printRequest = await Sent("MobilePacking/RequestPrintjob");
        // PackWeight 1.5m comes back as decimal 1.5. The four arguments arrive under their
        // matching parameter names.
        Assert.Equal((15, 2, 1.5m, 3), ((int)Param(printRequest, "PackjobId")!, (int)Param(printRequest, "QuantityToPrint")!, (decimal)Param(printRequest, "PackWeight")!, (int)Param(printRequest, "PalletTypeId")!));
    }

    [Fact]
    public async Task Dispatch_lists_dispatches_and_loads_and_saves_export_details()
    {
        await Reply("MobileDispatch/GetDispatches", new[] { new { _Id = 20, _OrderID = 30, _OrderTypeID = 2, _Customer = "Cust", _Facility = "Fac" } });
        await Reply("MobileDispatch/LoadDispatchExportDetails", new { _DispatchId = 20, _TempRecorder1 = "T1", _TempRecorder2 = "T2", _Pallets = new[] { new { _ID = 1, _Code = "PAL1" } } });
        // The save endpoint answers with a bare JSON true.
        await Reply("MobileDispatch/SaveDispatchExportDetails", true);
        var dispatching = Get<IDispatchingClient>();

        var dispatch = Assert.Single(await dispatching.GetDispatches(1));
        var details = await dispatching.GetExportDetails(20);
        // The loaded details are changed and then saved. The save request carries the new
        // SealNumber along with the loaded TempRecorder1 and the dispatch id.
        details.SealNumber = "S9";
        var saved = await dispatching.UpdateExportDetails(20, details);

        // The reply's _Customer "Cust" is not used: the mapped Customer is "N/A" and Destination
        // comes from _Facility.
        Assert.Equal((20, 30, "N/A", "Fac"), (dispatch.Id, dispatch.OrderId, dispatch.Customer, dispatch.Destination));
        Assert.Equal(("T1", "T2", "PAL1"), (details.TempRecorder1, details.TempRecorder2, Assert.Single(details.Pallets).Code));
        Assert.True(saved);
        Assert.Equal(1, (int)Param(await Sent("MobileDispatch/GetDispatches"), "FacilityId")!);
        var save = await Sent("MobileDispatch/SaveDispatchExportDetails");
        Assert.Equal(("S9", "T1", 20), ((string?)Param(save, "SealNumber"), (string?)Param(save, "TempRecorder1"), (int)Param(save, "DispatchId")!));
    }

    [Fact]
    public async Task Dispatch_loads_pallets_onto_a_dispatch()
    {
        await Reply("MobileDispatch/GetDispatchPalletList", new[] { new { _Id = 7, _PalletNumber = "PAL7", _Packs = 40, _Dispatched = true } });
        // DispatchPallet answers with a bare JSON string, which the client returns as the pallet
        // number.
        await Reply("MobileDispatch/DispatchPallet", "PAL8");
        await Reply("MobileDispatch/FetchDespatchOrderlineAndAllocatedData", new
        {
            DispatchId = 20, FacilityId = 1,
            OrderLines = new[] { new { Id = 3, LineNumber = "1", Quantity = 10.0, DespatchedQuantity = 4.0, QuantityRemaining = 6.0, ProductCode = "APL" } },
            AllocatedPallets = new[] { new { _PalletId = 7, _PalletNumber = "PAL7", _PacksOnPallet = 40 } }
        });
        var dispatching = Get<IDispatchingClient>();

        var pallet = Assert.Single(await dispatching.GetPallets(20, 30, true));
        // The padded 20-character scan arrives at the server as only "0123456789", so the client
        // reduces the scanned text before sending it.
        var dispatched = await dispatching.DispatchPallet(20, " ABCDEFGHIJ0123456789 ", false);
        var allocated = await dispatching.FetchOrderlineAllocatedPalletdata(30, 1);

        Assert.Equal((7, "PAL7", 40, true), (pallet.Id, pallet.PalletNumber, pallet.Packs, pallet.Dispatched));
        Assert.Equal("PAL8", dispatched);
        // The double quantities 10.0 and 6.0 come through as ordered 10 and remaining 6.
        // ProductCode maps to Product.
        Assert.Equal(("APL", 10, 6), (allocated.OrderLines[0].Product, allocated.OrderLines[0].OrderedQuantity, allocated.OrderLines[0].RemainingQuantity));
        Assert.Equal((7, 40), (allocated.AllocatedPallets[0].Id, allocated.AllocatedPallets[0].Packs));
        // The third argument, true, is sent as the Allocated parameter.
        Assert.True((bool)Param(await Sent("MobileDispatch/GetDispatchPalletList"), "Allocated")!);
        Assert.Equal("0123456789", (string?)Param(await Sent("MobileDispatch/DispatchPallet"), "PalletNumber"));
        Assert.Equal(30, (int)Param(await Sent("MobileDispatch/FetchDespatchOrderlineAndAllocatedData"), "OrderId")!);
    }

    [Fact]
    public async Task Locations_list_rooms_and_locate_a_pallet()
    {
        await Reply("MobileLocations/GetLocationRooms", new[] { new { Id = 1, Code = "CS1", FacilityId = 2, LocationModeId = 1, ConcurTimeStamp = Stamp, Rows = new[] { new { Id = 3, Code = "A", LocationRoomId = 1, RowToColumns = new[] { new { LocationRowId = 3, LocationColumnId = 4, LocationColumnCode = "01" } } } } } });
        await Reply("MobileLocations/GetPalletsByLocation", new[] { new { Id = 8, PalletNumber = "PAL8", Quantity = 40.0 } });
        await Reply("MobileLocations/LocatePallet", new { _Result = true });
        var locations = Get<ILocationsClient>();

        var room = Assert.Single(await locations.GetLocationRoomsAsync(""));
        var located = Assert.Single(await locations.GetPalletsByLocation(1, 3, 4, 0));
        var locate = await locations.LocatePallet("PAL8", 1, 3, 4, 0);

        // LocationModeId 1 maps to LocationModeIndex.Bin, and the reply's Rows come through as
        // LocationRows with their column links.
        Assert.Equal(("CS1", LocationRoom.LocationModeIndex.Bin, "01"), (room.Code, room.LocationModeId, Assert.Single(Assert.Single(room.LocationRows).RowToColumns).LocationColumnCode));
        // Each located pallet keeps its number and its double Quantity.
        Assert.Equal(("PAL8", 40.0), (located.PalletNumber, located.Quantity));
        Assert.True(locate.Success);
        var sent = await Sent("MobileLocations/LocatePallet");
        // Row 3 and column 4 are sent as LocationRowId and LocationColumnId alongside the pallet
        // number.
        Assert.Equal(("PAL8", 3, 4), ((string?)Param(sent, "PalletNumber"), (int)Param(sent, "LocationRowId")!, (int)Param(sent, "LocationColumnId")!));
    }

    [Fact]
    public async Task Location_map_lists_pallets_and_moves_one()
    {
        await Reply("MobileLocations/GetLocationMaps", new[] { new { Id = 1, Code = "M1", ConcurTimeStamp = Stamp, Locations = new[] { new { Row = 1, LocationAreaId = 5, LocationAreaTypeId = 2, LocationRoomDoorLocationId = 3, LocationRowCode = "A", LocationColumnCode = "01", Heights = new[] { new { Id = 1, Height = 2 } } } } } });
        await Reply("MobileLocations/FetchPalletsForMap", new[] { new { PalletId = 8, PalletNumber = "PAL8", IsPresizedBin = true } });
        await Reply("MobileLocations/MovePalletToNewLocation", new { _Result = true });
        var locations = Get<ILocationsClient>();

        var location = Assert.Single(Assert.Single(await locations.GetLocationMapsAsync(2, "")).Locations);
        var pallet = Assert.Single(await locations.GetLocationMapPallets(1));
        // The pallet, location and height come from the two earlier calls, so the move request is
        // built from mapped objects.
        var move = await locations.MovePallets(pallet, location, location.Heights[0]);

        // LocationAreaTypeId 2 maps to IndoorDock, and LocationRoomDoorLocationId 3 maps to
        // DoorLocation Top.
        Assert.Equal((MapLocation.LocationMapAreaType.IndoorDock, MapLocation.DoorLocationIndex.Top), (location.LocationAreaTypeId, location.DoorLocation));
        // IsPresizedBin in the reply maps to IsBin.
        Assert.Equal(("PAL8", true), (pallet.PalletNumber, pallet.IsBin));
        Assert.True(move.Success);
        Assert.Equal(2, (int)Param(await Sent("MobileLocations/GetLocationMaps"), "FacilityId")!);
        var sent = await Sent("MobileLocations/MovePalletToNewLocation");
        // The map location's LocationAreaId 5 goes out as LocationRoomAreaId, and
        // Heights[0].Height 2 goes out as Height.
        Assert.Equal(("PAL8", 5, "A", "01", 2), ((string?)Param(sent, "PalletNumber"), (int)Param(sent, "LocationRoomAreaId")!, (string?)Param(sent, "LocationRowCode"), (string?)Param(sent, "LocationColumnCode"), (int)Param(sent, "Height")!));
    }

    [Fact]
    public async Task Submissions_map_or_carry_only_the_servers_error()
    {
        await Reply("MobileLocations/GetLocatedSubmissionsForLocating", new[] { new { SubmissionId = 5, Submission = "S5", Located = 1, Pallets = new[] { "B1" } } });
        await Reply("MobileLocations/GetSubmissionsInRoom", new[] { new { SubmissionId = 5, ErrorMessage = "Room not found", Pallets = new string[0] } });
        var locations = Get<ILocationsClient>();

        var submission = Assert.Single(await locations.GetLocatedSubmissionsForLocating(1, "CS1"));
        var failed = Assert.Single(await locations.GetSubmissionsInRoom("X"));

        // Located 1 in the reply becomes true.
        Assert.Equal((5, "S5", true, "B1"), (submission.Id, submission.Submission, submission.Located, Assert.Single(submission.Pallets)));
        // A row that carries ErrorMessage maps to only the error: Id stays 0 even though
        // SubmissionId is 5.
        Assert.Equal(("Room not found", 0), (failed.ErrorMessage, failed.Id));
        // GetLocatedSubmissionsForLocating sends GetUnlocated as true.
        Assert.True((bool)Param(await Sent("MobileLocations/GetLocatedSubmissionsForLocating"), "GetUnlocated")!);
    }

    [Fact]
    public async Task Printing_lists_formats_and_prints_a_pallet_card()
    {
        await Reply("MobilePrinting/GetCustomPalletCardFormats", new { Success = true, Items = new[] { new { Id = 3, Code = "STD", Description = "Standard", Maps = new[] { new { PrinterId = 8 } } } } });
        await Reply("MobilePrinting/PrintPalletCards", new { _Result = true });
        var printing = Get<IPrintingClient>();

        var format = Assert.Single(await printing.GetPalletCardFormats(1, new[] { 6 }));
        var print = await printing.PrintPalletCard(new PrintPalletCardRequest { PalletIds = [6], PalletCardFormatId = 3, PrinterId = 8, FullTray = true });

        // The format's Id becomes its LookupKey.
        Assert.Equal((3, "STD"), (format.LookupKey, format.Code));
        // The map's AppUserId was absent from the reply and is filled with the static user id 5.
        Assert.Equal((8, 5), (Assert.Single(format.Maps).PrinterId, format.Maps[0].AppUserId));
        Assert.True(print.Success);
        // The pallet id array goes into _ListParameters, not into _Parameters.
        Assert.Equal(new[] { 6 }, (await Sent("MobilePrinting/GetCustomPalletCardFormats"))["_ListParameters"]![0]!["_Value"]!.Values<int>());
        var sent = await Sent("MobilePrinting/PrintPalletCards");
        // FullTray on the request is sent as SpecifyPrintTray.
        Assert.Equal((3, 8, true), ((int)Param(sent, "PalletCardFormatId")!, (int)Param(sent, "PrinterId")!, (bool)Param(sent, "SpecifyPrintTray")!));
    }

    [Fact]
    public async Task Printer_format_maps_keep_the_users_live_rows_and_send_the_token()
    {
        // Three rows: the second belongs to user 6 and the third has a real deleted date. Only the
        // first, for user 5 with the empty deleted date, is expected to survive.
        await Reply("MobilePrinting/GetPrinterPalletCardFormatCustomMaps", new[]
        {
            new { _PalletCardFormatCustomId = 3, _PrinterID = 8, _AppUserId = 5, _DeletedDate = PelroTro.Interfaces.RadConstants.EmptyDateTime },
            new { _PalletCardFormatCustomId = 4, _PrinterID = 8, _AppUserId = 6, _DeletedDate = PelroTro.Interfaces.RadConstants.EmptyDateTime },
            new { _PalletCardFormatCustomId = 5, _PrinterID = 8, _AppUserId = 5, _DeletedDate = new DateTime(2024, 1, 1) }
        }, "GET");

        var maps = await Get<IPrintingClient>().GetPrinterPalletCardFormatCustomMaps();

        Assert.Equal(3, Assert.Single(maps.GetResponse()).PalletCardFormatCustomId);
        // Single() needs exactly one recorded request. The header carries the constructor's "tok".
        Assert.Equal("Bearer tok", (await server.Requests()).Single().Headers["Authorization"]);
    }

    [Fact]
    public async Task A_failed_reply_gives_a_failed_result()
    {
        // The 500 reply should surface as a failed result whose message contains the status code,
        // not as an exception.
        await Reply("MobilePacking/TipBins", new { Message = "boom" }, status: 500);
        // A 200 reply with _Result false passes through RequestPrintJob unchanged, so Success and
        // Message come from the body.
        await Reply("MobilePacking/RequestPrintjob", new { _Result = false, _Message = "Printer offline" });

        var tip = await Get<IPackingClient>().TipBins(new[] { "B1" }, 4, 0, false, false);
        var printJob = await Get<IPackingClient>().RequestPrintJob(15, 1, 0, 0);
        // Nothing is queued for printers, and GetPrinters reports this as a failed result.
        var printers = await Get<IPrintingClient>().GetPrinters(new BaseRequestModel());

        Assert.False(tip.Success);
        Assert.Contains("500", tip.Message);
        Assert.Equal((false, "Printer offline"), (printJob.Success, printJob.Message));
        Assert.False(printers.Success);
        // PalletEnquiry, with nothing queued, throws RadResultException instead of returning a
        // failed result.
        await Assert.ThrowsAsync<RadResultException>(() => Get<IPalletClient>().PalletEnquiry("PAL1"));
    }
}
