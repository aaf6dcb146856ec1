/*
 * Maps the mobile locations API onto the provider contract models. Each public method builds a
 * MobileRequestModel, or gets one from CreateRequest when a rowVersion is involved. It passes the
 * matching MobileLocationsClient operation to SendAsync and calls ThrowIfError on the reply before
 * reading GetResponse. It then copies the nullable reply fields into contract objects: missing
 * numbers become 0, missing flags become false, missing dates become RadConstants.EmptyDateTime,
 * and byte timestamps become Base64 RowVersion strings. Rooms and maps arrive with nested
 * children, which private helpers convert, along with turning integer ids into contract enums.
 */
using PelroTro.Multi.Providers.CallaRa.ApiClient;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Extensions;
using PelroTro.Interfaces.Models;
using MobileSubmissionModel = PelroTro.Multi.Providers.CallaRa.ApiClient.MobileSubmissionModel;

namespace PelroTro.Multi.Providers.CallaRa.Services
{
    /// <summary>
    /// Members used here without a local definition, such as Helper, GetHttpClient, CreateRequest
    /// and SendAsync, come from the CallaRaProviderClient base class or from the imported
    /// extensions.
    /// </summary>
    internal class LocationsClient : CallaRaProviderClient, ILocationsClient
    {
        /// <summary>
        /// Built once in the constructor and shared by every request below, so each API operation
        /// goes through the same HTTP client instance.
        /// </summary>
        private readonly MobileLocationsClient _client;
        /// <summary>
        /// Fixed at true, so this provider reports probe support unconditionally; the probe methods
        /// near the end of the class are what that support relies on.
        /// </summary>
        public bool EnableTemperatureProbes => true;

        public LocationsClient(IProviderServiceHelper helper)
        {
            // Helper is stored on the base class before GetHttpClient is called, so it is already
            // set when the HTTP client and the generated API client wrapping it are created.
            this.Helper = helper;
            _client = new MobileLocationsClient(GetHttpClient());
        }        

        /// <summary>
        /// Fetches every room together with its rows and row-to-column links in one call. ToList
        /// runs the whole conversion before returning, so any mapping exception surfaces here
        /// rather than during later enumeration by the caller.
        /// </summary>
        public async Task<List<LocationRoom>> GetLocationRoomsAsync(string rowVersion)
        {
            var request = CreateRequest(rowVersion);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationRoomsAsync, request);
            // Must come before GetResponse, since the mapping below assumes a successful reply.
            data.ThrowIfError();

            return data.GetResponse().Select(r =>
            {
                // ConcurTimeStamp and Rows are expected from the server; the null-forgiving
                // operators only silence warnings, and a null timestamp makes
                // Convert.ToBase64String throw. A missing Id, RowVersionNumeric or FacilityId
                // becomes 0, while Code and Description pass through as sent.
                var room = new LocationRoom()
                {
                    Id = r.Id ?? 0,
                    Code = r.Code,
                    Description = r.Description,
                    RowVersion = Convert.ToBase64String(r.ConcurTimeStamp!),
                    RowVersionNumeric = r.RowVersionNumeric ?? 0,
                    DeletedDate = r.DeletedDate,
                    LocationModeId = IntToLocationMode(r.LocationModeId),
                    FacilityId = r.FacilityId ?? 0,
                    LocationRows = ConvertRowsToMobile(r.Rows!)
                };

                return room;
            }).ToList();
        }

        /// <summary>
        /// Converts the rows embedded in a room, keeping server order; an empty input gives an
        /// empty list. These rows carry no RowVersion or DeletedDate, unlike those from
        /// GetLocationRowsAsync.
        /// </summary>
        private List<LocationRow> ConvertRowsToMobile(ICollection<MobileLocationRowModel> rows)
        {
            var retList = new List<LocationRow>();
            foreach (var row in rows)
            {
                // RowToHeights is fixed at 1 for every embedded row whatever the server sends, and
                // a missing Code becomes an empty string rather than null.
                retList.Add(new LocationRow()
                {
                    Id = row.Id ?? 0,
                    Code = row.Code ?? string.Empty,
                    RowToHeights = 1,
                    RowToColumns = ConvertRowsToColumnToMobile(row.RowToColumns!),
                    LocationRoomId = row.LocationRoomId ?? 0
                });
            }

            return retList;
        }

        /// <summary>
        /// Each link keeps only the row id, column id and column code; a link with missing fields
        /// still yields an entry with 0 ids and empty code rather than being skipped.
        /// </summary>
        private List<LocationRowToLocationColumn> ConvertRowsToColumnToMobile(ICollection<MobileLocationRowToLocationColumnModel> rowToColumns)
        {
            var retList = new List<LocationRowToLocationColumn>();
            foreach (var columnRow in rowToColumns)
            {
                retList.Add(new LocationRowToLocationColumn()
                {
                    LocationColumnId = columnRow.LocationColumnId ?? 0,
                    LocationRowId = columnRow.LocationRowId ?? 0,
                    LocationColumnCode = columnRow.LocationColumnCode ?? string.Empty
                });
            }

            return retList;
        }

        /// <summary>
        /// Null gives None; any other value is cast straight to the enum with no range check, so an
        /// id such as 7 with no matching member yields (LocationModeIndex)7 instead of failing.
        /// </summary>
        private LocationRoom.LocationModeIndex IntToLocationMode(int? locationModeId)
        {
            if (locationModeId == null)
            { 
                return LocationRoom.LocationModeIndex.None;
            }
            return (LocationRoom.LocationModeIndex)locationModeId.Value;
        }

        /// <summary>
        /// Returns the rows of one room as a flat list; unlike the rows nested in
        /// GetLocationRoomsAsync, each one carries its own RowVersion, RowVersionNumeric and
        /// DeletedDate.
        /// </summary>
        public async Task<List<LocationRow>> GetLocationRowsAsync(int locationRoomId)
        {
            var request = new MobileRequestModel();
            // Every per-room query in this class sends the room under this same LocationRoomId
            // key.
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationRowsAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(l =>
            {
                var row = new LocationRow()
                {
                    Id = l.Id ?? 0,
                    Code = l.Code,
                    LocationRoomId = l.LocationRoomId ?? 0,
                    RowVersion = Convert.ToBase64String(l.ConcurTimeStamp!),
                    RowVersionNumeric = l.RowVersionNumeric ?? 0,
                    DeletedDate = l.DeletedDate
                };

                return row;
            }).ToList();
        }

        /// <summary>
        /// Columns of one room, mapped like rows: 0 for a missing id or numeric version, Base64
        /// text for the timestamp, which must be present.
        /// </summary>
        public async Task<List<LocationColumn>> GetLocationColumnsAsync(int locationRoomId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationColumnsAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(c =>
            {
                var column = new LocationColumn()
                {
                    Id = c.Id ?? 0,
                    Code = c.Code,
                    RowVersion = Convert.ToBase64String(c.ConcurTimeStamp!),
                    RowVersionNumeric = c.RowVersionNumeric ?? 0,
                    DeletedDate = c.DeletedDate
                };

                return column;
            }).ToList();
        }

        /// <summary>
        /// Join records between rows and columns for one room; unlike the links embedded under
        /// rooms, these carry their own Id, RowVersion and DeletedDate.
        /// </summary>
        public async Task<List<LocationRowToLocationColumn>> GetLocationRowToLocationColumnsAsync(int locationRoomId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationRowToLocationColumnsAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(l =>
            {
                var rowToColumn = new LocationRowToLocationColumn()
                {
                    Id = l.Id ?? 0,
                    LocationRowId = l.LocationRowId ?? 0,
                    LocationColumnId = l.LocationColumnId ?? 0,
                    RowVersion = Convert.ToBase64String(l.ConcurTimeStamp!),
                    RowVersionNumeric = l.RowVersionNumeric ?? 0,
                    DeletedDate = l.DeletedDate
                };

                return rowToColumn;
            }).ToList();
        }

        /// <summary>
        /// Heights of one room, mapped the same way as columns.
        /// </summary>
        public async Task<List<LocationHeight>> GetLocationHeightsAsync(int locationRoomId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationHeightsAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(c =>
            {
                var height = new LocationHeight()
                {
                    Id = c.Id ?? 0,
                    Code = c.Code,
                    RowVersion = Convert.ToBase64String(c.ConcurTimeStamp!),
                    RowVersionNumeric = c.RowVersionNumeric ?? 0,
                    DeletedDate = c.DeletedDate
                };

                return height;
            }).ToList();
        }

        /// <summary>
        /// Row-to-height join records for one room; the rows embedded in rooms never fill these and
        /// only carry the fixed RowToHeights of 1.
        /// </summary>
        public async Task<List<LocationRowToLocationHeight>> GetLocationRowToLocationHeightsAsync(int locationRoomId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationRowToLocationHeightsAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(l =>
            {
                var ret = new LocationRowToLocationHeight()
                {
                    Id = l.Id ?? 0,
                    LocationRowId = l.LocationRowId ?? 0,
                    LocationHeightId = l.LocationHeightId ?? 0,
                    RowVersion = Convert.ToBase64String(l.ConcurTimeStamp!),
                    RowVersionNumeric = l.RowVersionNumeric ?? 0,
                    DeletedDate = l.DeletedDate
                };

                return ret;
            }).ToList();
        }

        /// <summary>
        /// Lists the pallets at one exact slot named by all four ids. PalletType and Product take
        /// the server's description text rather than ids, and a missing Quantity becomes 0.
        /// </summary>
        public async Task<List<Multi.Providers.Contracts.Locations.Models.LocatedPallet>> GetPalletsByLocation(int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            request.SetParameter("LocationRowId", locationRowId);
            request.SetParameter("LocationColumnId", locationColumnId);
            request.SetParameter("LocationHeightId", locationHeightId);
            var data = await this.SendAsync(_client.MobileLocations_GetPalletsByLocationAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(p =>
            {
                var pallet = new Multi.Providers.Contracts.Locations.Models.LocatedPallet()
                {
                    Id = p.Id ?? 0,
                    PalletNumber = p.PalletNumber,
                    PalletType = p.PalletTypeDescription,
                    CustomerSuitability = p.CustomerSuitability,
                    Product = p.ProductDescription,
                    Quantity = p.Quantity ?? 0
                };

                return pallet;
            }).ToList();
        }

        /// <summary>
        /// Asks the server to place a pallet at a room, row, column and height. A reply whose
        /// _Result is null becomes a failed RadResult, and the server message is passed through
        /// unchanged.
        /// </summary>
        public async Task<RadResult> LocatePallet(string palletNumber, int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("PalletNumber", palletNumber);
            request.SetParameter("LocationRoomId", locationRoomId);
            request.SetParameter("LocationRowId", locationRowId);
            request.SetParameter("LocationColumnId", locationColumnId);
            request.SetParameter("LocationHeightId", locationHeightId);
            var data = await this.SendAsync(_client.MobileLocations_LocatePalletAsync, request);
            data.ThrowIfError();

            var model = data.GetResponse();
            return new RadResult(model._Result ?? false, model._Message);
        }

        /// <summary>
        /// Looks up where a pallet sits. A missing Success becomes false and missing location ids
        /// become 0, so a result with all ids 0 is only meaningful together with Success.
        /// </summary>
        public async Task<Multi.Providers.Contracts.Locations.Models.LocationEnquiryResult> LocationEnquiry(string palletNumber)
        {
            var request = new MobileRequestModel();
            request.SetParameter("PalletNumber", palletNumber);
            var data = await this.SendAsync(_client.MobileLocations_LocationEnquiryAsync, request);
            data.ThrowIfError();

            var result = data.GetResponse();
            return new Multi.Providers.Contracts.Locations.Models.LocationEnquiryResult()
            {
                Success = result.Success ?? false,
                Message = result.Message,
                LocationRoomId = result.LocationRoomId ?? 0,
                LocationRowId = result.LocationRowId ?? 0,
                LocationColumnId = result.LocationColumnId ?? 0,
                LocationHeightId = result.LocationHeightId ?? 0
            };
        }

        /// <summary>
        /// Builds complete map trees: each map holds its locations, and each location holds its
        /// heights. The map is created before its children because they copy map.Id into
        /// LocationMapId.
        /// </summary>
        public async Task<List<LocationMap>> GetLocationMapsAsync(int facilityId, string rowVersion)
        {
            var request = CreateRequest(rowVersion);
            request.SetParameter("FacilityId", facilityId);
            var data = await this.SendAsync(_client.MobileLocations_GetLocationMapsAsync, request);
            data.ThrowIfError();

            var ret = new List<LocationMap>();
            foreach (var item in data.GetResponse())
            {
                // The timestamp must be present here as in the other mappings; a missing
                // FacilityId or LocationRoomId becomes 0.
                var map = new LocationMap()
                {
                    Id = item.Id ?? 0,
                    Code = item.Code,
                    Description = item.Description,
                    RowVersion = Convert.ToBase64String(item.ConcurTimeStamp!),
                    RowVersionNumeric = item.RowVersionNumeric ?? 0,
                    DeletedDate = item.DeletedDate,
                    FacilityId = item.FacilityId ?? 0,
                    LocationRoomId = item.LocationRoomId ?? 0
                };

                var locations = new List<MapLocation>();
                // Locations and each location's Heights are read without a null check, so the
                // server is expected to send them, possibly empty.
                foreach (var loc in item.Locations!)
                {
                    // IsHorizontalOrientation defaults to true when missing, while IsDoor defaults
                    // to false. A missing area type id is passed to GetAreaType as 0, and a
                    // missing door side reaches GetDoorLocation as null.
                    var location = new MapLocation
                    {
                        LocationMapId = map.Id,
                        Row = loc.Row ?? 0,
                        AreaRow = loc.AreaRow ?? 0,
                        LocationRowId = loc.LocationRowId ?? 0,
                        LocationRowCode = loc.LocationRowCode,
                        Column = loc.Column ?? 0,
                        AreaColumn = loc.AreaColumn ?? 0,
                        LocationColumnId = loc.LocationColumnId ?? 0,
                        LocationColumnCode = loc.LocationColumnCode,
                        LocationAreaId = loc.LocationAreaId ?? 0,
                        LocationAreaTypeId = GetAreaType(loc.LocationAreaTypeId ?? 0),
                        DoorLocation = GetDoorLocation(loc.LocationRoomDoorLocationId),
                        IsDoor = loc.IsDoor ?? false,
                        IsHorizontalOrientation = loc.IsHorizontalOrientation ?? true,
                        RowCodePosition = loc.RowCodePosition ?? 0
                    };

                    var heights = new List<MapLocationHeight>();
                    foreach (var height in loc.Heights!)
                    {
                        // The row id comes from the enclosing location, not from the height
                        // record, so every height under one location shares that location's
                        // LocationRowId and the map's id.
                        var mapHeight = new MapLocationHeight()
                        {
                            Id = height.Id ?? 0,
                            LocationMapId = map.Id,
                            LocationRowId = loc.LocationRowId ?? 0,
                            Height = height.Height ?? 0,
                            LocationHeightCode = height.LocationHeightCode
                        };

                        heights.Add(mapHeight);
                    }

                    location.Heights = heights;

                    locations.Add(location);
                }

                map.Locations = locations;

                ret.Add(map);
            }

            return ret;
        }

        /// <summary>
        /// Compares the id with LocationAreaTypeIndex values; only Standard and IndoorDock are
        /// matched by name. Every other id becomes Door, so an unknown id such as 99 is drawn as a
        /// door, and a missing id, sent in as 0, becomes Door unless 0 equals one of the two
        /// matched values.
        /// </summary>
        private MapLocation.LocationMapAreaType GetAreaType(int areaTypeId)
        {
            switch (areaTypeId)
            {
                case (int)LocationAreaTypeIndex.Standard:
                    return MapLocation.LocationMapAreaType.Standard;
                case (int)LocationAreaTypeIndex.IndoorDock:
                    return MapLocation.LocationMapAreaType.IndoorDock;
                default: return MapLocation.LocationMapAreaType.Door;
            }
        }

        /// <summary>
        /// Right, Left, Top and Bottom map by name through LocationDoorLocationIndex; null and any
        /// id matching none of them give None.
        /// </summary>
        private MapLocation.DoorLocationIndex GetDoorLocation(int? doorLocationId)
        {
            if (doorLocationId == null)
                return MapLocation.DoorLocationIndex.None;

            if (doorLocationId != null)
            {
                switch ((int)doorLocationId)
                {
                    case (int)LocationDoorLocationIndex.Right:
                        return MapLocation.DoorLocationIndex.Right;
                    case (int)LocationDoorLocationIndex.Left:
                        return MapLocation.DoorLocationIndex.Left;
                    case (int)LocationDoorLocationIndex.Top:
                        return MapLocation.DoorLocationIndex.Top;
                    case (int)LocationDoorLocationIndex.Bottom:
                        return MapLocation.DoorLocationIndex.Bottom;
                }
            }

            return MapLocation.DoorLocationIndex.None;
        }

        /// <summary>
        /// Returns all pallets on one map in server order, each converted by ConvertPallet.
        /// </summary>
        public async Task<List<Multi.Providers.Contracts.Locations.Models.LocationMapPallet>> GetLocationMapPallets(int locationMapId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationMapId", locationMapId);
            var data = await this.SendAsync(_client.MobileLocations_FetchPalletsForMapAsync, request);
            data.ThrowIfError();

            var ret = new List<Multi.Providers.Contracts.Locations.Models.LocationMapPallet>();
            foreach (var item in data.GetResponse())
            {
                var pallet = this.ConvertPallet(item);
                ret.Add(pallet);
            }

            return ret;
        }

        /// <summary>
        /// Single-pallet variant of GetLocationMapPallets; sharing ConvertPallet keeps both paths
        /// filling the model the same way.
        /// </summary>
        public async Task<Multi.Providers.Contracts.Locations.Models.LocationMapPallet> GetLocationMapPallet(string palletNumber)
        {
            var request = new MobileRequestModel();
            request.SetParameter("PalletNumber", palletNumber);
            var data = await this.SendAsync(_client.MobileLocations_FetchLocationMapPalletAsync, request);
            data.ThrowIfError();

            var item = data.GetResponse();
            var ret = ConvertPallet(item);
            return ret;
        }

        /// <summary>
        /// Missing ids and quantity become 0, missing pack, harvest and pick dates become
        /// RadConstants.EmptyDateTime, and strings pass through unchanged, possibly null.
        /// </summary>
        private Multi.Providers.Contracts.Locations.Models.LocationMapPallet ConvertPallet(ApiClient.MobileLocationMapPallet apiPallet)
        {
            // The API model spells this property IsFieldBIn; both bin flags default to false when
            // absent.
            var isFieldBin = apiPallet.IsFieldBIn ?? false;
            var isPresizedBin = apiPallet.IsPresizedBin ?? false;
            // IsBin is true when the pallet has a bin submission or either bin flag is set.
            // BinSubmissionId > 0 is a lifted comparison that is false for null, so a null id with
            // IsPresizedBin true still gives true, while a null id with both flags false gives
            // false.
            var pallet = new Multi.Providers.Contracts.Locations.Models.LocationMapPallet()
            {
                PalletId = apiPallet.PalletId ?? 0,
                PalletNumber = apiPallet.PalletNumber,
                Quantity = apiPallet.Quantity ?? 0,
                ProductCode = apiPallet.ProductCode,
                PalletStatus = apiPallet.PalletStatus,
                SupplierCode = apiPallet.SupplierCode,
                LocationRoomId = apiPallet.LocationRoomId ?? 0,
                LocationRoomAreaId = apiPallet.LocationRoomAreaId ?? 0,
                LocationRowId = apiPallet.LocationRowId ?? 0,
                LocationRowCode = apiPallet.LocationRowCode,
                LocationColumnId = apiPallet.LocationColumnId ?? 0,
                LocationColumnCode = apiPallet.LocationColumnCode,
                LocationHeightId = apiPallet.LocationHeightId ?? 0,
                PackDate = apiPallet.PackDate ?? RadConstants.EmptyDateTime,
                HarvestDate = apiPallet.HarvestDate ?? RadConstants.EmptyDateTime,
                BinSubmissionId = apiPallet.BinSubmissionId ?? 0,
                Submission = apiPallet.Submission,
                Rpin = apiPallet.Rpin,
                BlockCode = apiPallet.BlockCode,
                Pick = apiPallet.Pick,
                IsBin = apiPallet.BinSubmissionId > 0 || isFieldBin || isPresizedBin,
                Grower = apiPallet.Grower,
                Owner = apiPallet.Owner,
                PickDate = apiPallet.PickDate ?? RadConstants.EmptyDateTime,
                Variety = apiPallet.Variety,
                CustomerSuitability = apiPallet.CustomerSuitability,
                Brand = apiPallet.Brand,
                OrderNumber = apiPallet.OrderNumber
            };
            return pallet;
        }

        /// <summary>
        /// Moves one pallet to a map slot. The nameof keys resolve to PalletNumber,
        /// LocationRowCode, LocationColumnCode and Height, so renaming those properties changes
        /// what is sent. The area id goes under the literal LocationRoomAreaId because the source
        /// property is named LocationAreaId.
        /// </summary>
        public async Task<RadResult> MovePallets(
            Multi.Providers.Contracts.Locations.Models.LocationMapPallet palletToMove,
            MapLocation toLocation,
            MapLocationHeight toHeight)
        {
            var request = new MobileRequestModel();
            request.SetParameter(nameof(palletToMove.PalletNumber), palletToMove.PalletNumber);
            request.SetParameter("LocationRoomAreaId", toLocation.LocationAreaId);
            request.SetParameter(nameof(toLocation.LocationRowCode), toLocation.LocationRowCode);
            request.SetParameter(nameof(toLocation.LocationColumnCode), toLocation.LocationColumnCode);
            request.SetParameter(nameof(toHeight.Height), toHeight.Height);
            // Height is sent as the numeric height level rather than a height id or code; a null
            // _Result in the reply is treated as failure, as in LocatePallet.
            var data = await this.SendAsync(_client.MobileLocations_MovePalletToNewLocationAsync, request);
            data.ThrowIfError();

            var model = data.GetResponse();
            return new RadResult(model._Result ?? false, model._Message);
        }

        /// <summary>
        /// Returns the probe positions in one room; each probe is placed by area, row and column
        /// ids, with no height.
        /// </summary>
        public async Task<List<Multi.Providers.Contracts.Locations.Models.LocationMapTemperatureProbe>> GetLocationMapTemperatureProbes(int locationRoomId)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomId", locationRoomId);
            var data = await this.SendAsync(_client.MobileLocations_FetchLocationMapProbesAsync, request);
            data.ThrowIfError();

            return data.GetResponse().Select(p =>
            {
                var probe = new Multi.Providers.Contracts.Locations.Models.LocationMapTemperatureProbe()
                {
                    Id = p.Id ?? 0,
                    LocationRoomAreaId = p.LocationRoomAreaId ?? 0,
                    LocationRowId = p.LocationRowId ?? 0,
                    LocationColumnId = p.LocationColumnId ?? 0
                };

                return probe;
            }).ToList();
        }

        /// <summary>
        /// Adds a probe identified by area id plus row and column codes, and returns the probe
        /// built from the server reply, with any missing id as 0.
        /// </summary>
        public async Task<Multi.Providers.Contracts.Locations.Models.LocationMapTemperatureProbe> AddTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomAreaId", locationRoomAreaId);
            request.SetParameter("LocationRowCode", locationRowCode);
            request.SetParameter("LocationColumnCode", locationColumnCode);
            var data = await this.SendAsync(_client.MobileLocations_AddTemperatureProbeAsync, request);
            data.ThrowIfError();

            var p = data.GetResponse();
            var probe = new Multi.Providers.Contracts.Locations.Models.LocationMapTemperatureProbe()
            {
                Id = p.Id ?? 0,
                LocationRoomAreaId = p.LocationRoomAreaId ?? 0,
                LocationRowId = p.LocationRowId ?? 0,
                LocationColumnId = p.LocationColumnId ?? 0
            };

            return probe;
        }

        /// <summary>
        /// Removes the probe at the given area and codes; the outcome comes back as a RadResult,
        /// with a null _Result counted as failure.
        /// </summary>
        public async Task<RadResult> RemoveTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode)
        {
            var request = new MobileRequestModel();
            request.SetParameter("LocationRoomAreaId", locationRoomAreaId);
            request.SetParameter("LocationRowCode", locationRowCode);
            request.SetParameter("LocationColumnCode", locationColumnCode);
            var data = await this.SendAsync(_client.MobileLocations_RemoveTemperatureProbeAsync, request);
            data.ThrowIfError();

            var model = data.GetResponse();
            return new RadResult(model._Result ?? false, model._Message);
        }

        /// <summary>
        /// Lists submissions for locating in one room of one facility, always sending GetUnlocated
        /// as true. The server reports errors inside the list itself, so the reply is checked
        /// before the items are mapped.
        /// </summary>
        public async Task<List<BinSubmission>> GetLocatedSubmissionsForLocating(int facilityId, string roomCode)
        {
            var request = new MobileRequestModel();
            request.SetParameter("FacilityId", facilityId);
            request.SetParameter("RoomCode", roomCode);
            request.SetParameter("GetUnlocated", true);
            var ret = await this.SendAsync(_client.MobileLocations_GetLocatedSubmissionsForLocatingAsync, request);
            ret.ThrowIfError();

            var data = ret.GetResponse();
            // Only the first element decides the branch, and an empty list takes the else branch
            // and returns an empty list. In the error branch every item keeps only its
            // ErrorMessage, with null becoming empty text.
            if (data.Count > 0 && data.First().ErrorMessage.IsNotNullOrEmpty())
            {
                return data.Select(p =>
                {
                    var item = new BinSubmission()
                    {
                        ErrorMessage = p.ErrorMessage ?? ""
                    };
                    return item;
                }).ToList();
            }
            else
            {
                return data.Select(p =>
                {
                    // Located is a lifted comparison, so null or 0 gives false and 2 gives true.
                    // Pallets is copied into a new list, and missing strings become empty text
                    // here rather than null.
                    var item = new BinSubmission()
                    {
                        Id = p.SubmissionId ?? 0,
                        Submission = p.Submission ?? "",
                        Quantity = p.Quantity ?? 0,
                        Located = p.Located > 0,
                        Room = p.Room ?? "",
                        PCRoom = p.PCRoom ?? "",
                        Grower = p.Grower ?? "",
                        Owner = p.Owner ?? "",
                        Rpin = p.Rpin ?? "",
                        Pick = p.Pick ?? "",
                        Variety = p.Variety ?? "",
                        Pallets = p.Pallets.ToList()
                    };

                    return item;
                }).ToList();
            }
        }

        /// <summary>
        /// Returns the locations in a room that hold pallets of one submission, using the same
        /// first-item error check as GetLocatedSubmissionsForLocating.
        /// </summary>
        public async Task<List<SubmissionLocations>> GetPalletsFromRoom(string roomCode, string submission)
        {
            var request = new MobileRequestModel();
            request.SetParameter("RoomCode", roomCode);
            request.SetParameter("Submission", submission);
            var ret = await this.SendAsync(_client.MobileLocations_GetPalletsFromRoomAsync, request);
            ret.ThrowIfError();

            var data = ret.GetResponse();
            if (data.Count > 0 && data.First().ErrorMessage.IsNotNullOrEmpty())
            {
                return data.Select(p =>
                {
                    var item = new SubmissionLocations()
                    {
                        ErrorMessage = p.ErrorMessage ?? ""
                    };
                    return item;
                }).ToList();
            }
            else
            {
                return data.Select(p =>
                {
                    // Id and LocationRoomId both take the room id. Quantity is the count of
                    // returned pallets rather than a server field, so an entry listing four
                    // pallets gets Quantity 4.
                    var item = new SubmissionLocations()
                    {
                        Id = p.LocationRoomId ?? 0,
                        LocationRoomId = p.LocationRoomId ?? 0,
                        OrderNo = p.OrderNo ?? "",
                        RoomCode = p.RoomCode ?? "",
                        RowCode = p.RowCode ?? "",
                        ColumnCode = p.ColumnCode ?? "",
                        HeightCode = p.HeightCode ?? "",
                        DocketNumber = p.DocketNumber ?? "",
                        Presized = p.Presized ?? false,
                        PackrunId = p.PackrunId ?? 0,
                        PickDescription = p.PickDescription ?? "",
                        RPINValue = p.RPINValue ?? "",
                        BlockCode = p.BlockCode ?? "",
                        ErrorMessage = p.ErrorMessage ?? "",
                        Pallets = p.Pallets.ToList(),
                        Quantity = p.Pallets.Count()
                    };

                    return item;
                }).ToList();
            }
        }

        /// <summary>
        /// Lists the submissions in a room by room code alone. It uses the same error check and
        /// item mapping as GetLocatedSubmissionsForLocating, without the facility or GetUnlocated
        /// parameters.
        /// </summary>
        public async Task<List<BinSubmission>> GetSubmissionsInRoom(string roomCode)
        {
            var request = new MobileRequestModel();
            request.SetParameter("RoomCode", roomCode);
            var ret = await this.SendAsync(_client.MobileLocations_GetSubmissionsInRoomAsync, request);
            ret.ThrowIfError();

            var data = ret.GetResponse();
            if (data.Count > 0 && data.First().ErrorMessage.IsNotNullOrEmpty())
            {
                return data.Select(p =>
                {
                    var item = new BinSubmission()
                    {
                        ErrorMessage = p.ErrorMessage ?? ""
                    };
                    return item;
                }).ToList();
            }
            else
            {
                return data.Select(p =>
                {
                    var item = new BinSubmission()
                    {
                        Id = p.SubmissionId ?? 0,
                        Submission = p.Submission ?? "",
                        Quantity = p.Quantity ?? 0,
                        Located = p.Located > 0,
                        Room = p.Room ?? "",
                        PCRoom = p.PCRoom ?? "",
                        Grower = p.Grower ?? "",
                        Owner = p.Owner ?? "",
                        Rpin = p.Rpin ?? "",
                        Pick = p.Pick ?? "",
                        Variety = p.Variety ?? "",
                        Pallets = p.Pallets.ToList()
                    };

                    return item;
                }).ToList();
            }
        }
    }
}
