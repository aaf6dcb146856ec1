/*
 * Fetches storage-location data (rooms, rows, columns, maps and the pallets in them) from the
 * remote mobile locations API and converts each response into the app's own location models. Every
 * remote method follows the same path: build a request, pass it to SendAsync with the matching
 * operation on the shared _client, run ThrowIfError, then read GetResponse and map nullable API
 * fields to non-null defaults. Room and map fetches start from CreateRequest with a row version;
 * the others start from an empty MobileRequestModel with named parameters. Height and
 * temperature-probe methods make no remote call and return empty results, and the three submission
 * methods throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.Contracts.Locations.Models;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.VeltaTix.ApiClient;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using PelroTro.Multi.Providers.Interfaces;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;

namespace PelroTro.Multi.Providers.VeltaTix.Services
{
    /// <summary>
    /// Implements locations client.
    /// </summary>
    internal class LocationsClient : VeltaTixProviderClient, ILocationsClient, IProviderService
    {
        /// <summary>
        /// Single API client shared by every remote method in this class; it is created once in the
        /// constructor over the HttpClient from GetHttpClient.
        /// </summary>
        private readonly MobileLocationsClient _client;

        /// <summary>
        /// Whether to enable the temperature mapping functions
        /// </summary>
        public bool EnableTemperatureProbes => false;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="helper"></param>
        public LocationsClient(IProviderServiceHelper helper)
        {
            // Helper is assigned before the API client is built, and _client is not replaced after
            // this point.
            Helper = helper;
            _client = new MobileLocationsClient(GetHttpClient());
        }


        /// <summary>
        /// Returns location rooms.
        /// </summary>
        /// <param name="rowVersion"></param>
        /// <returns></returns>
        public async Task<List<LocationRoom>> GetLocationRoomsAsync(string rowVersion)
        {
            // Unlike the id-based lookups, this request starts from CreateRequest so the row
            // version travels with it.
            var request = CreateRequest(rowVersion);
            // SendAsync receives the operation as a method group plus the request, so every call
            // in this class goes through the same send path.
            var result = await SendAsync(_client.MobileLocations_GetLocationRoomsAsync, request);
            result.ThrowIfError();
            // Each room's row version becomes a Base64 string of its ConcurTimeStamp bytes; a null
            // byte array makes Convert.ToBase64String throw. Missing ids and numeric versions
            // become 0, and every room is given LocationModeIndex.Bin whatever the API returns.
            return result.GetResponse().Select(r => new LocationRoom
            {
                Id = r.Id ?? 0,
                Code = r.Code,
                Description = r.Description,
                RowVersion = Convert.ToBase64String(r.ConcurTimeStamp),
                RowVersionNumeric = r.RowVersionNumeric ?? 0,
                DeletedDate = r.DeletedDate,
                LocationModeId = LocationRoom.LocationModeIndex.Bin,
                FacilityId = r.FacilityId ?? 0,
                LocationRows = ConvertRowsToMobile(r.Rows),
            }).ToList();
        }


        /// <summary>
        /// Converts a room's nested API rows, including each row's column links, into LocationRow
        /// objects; a null collection makes Select throw ArgumentNullException.
        /// </summary>
        private List<LocationRow> ConvertRowsToMobile(ICollection<MobileLocationRowModel> rows)
        {
            var mobileRows = new List<LocationRow>();
            // A missing code becomes an empty string and a missing RowToHeight becomes 1, so a row
            // with no height data reads as one height level rather than zero.
            mobileRows.AddRange(rows.Select(r => new LocationRow
            {
                LocationRoomId = r.LocationRoomId ?? 0,
                Id = r.Id ?? 0,
                Code = r.Code ?? string.Empty,
                RowToHeights = r.RowToHeight ?? 1,
                RowToColumns = ConvertRowsToColumnToMobile(r.RowToColumns)
            }));
            return mobileRows;
        }


        /// <summary>
        /// Maps the row-to-column links nested inside a row; the output list keeps the API order,
        /// and an empty input gives an empty list.
        /// </summary>
        private List<LocationRowToLocationColumn> ConvertRowsToColumnToMobile(ICollection<MobileLocationRowToLocationColumnModel> rowToColumns)
        {
            var mobileRowsToColumns = new List<LocationRowToLocationColumn>();
            // Only the column id, row id and column code are copied here; the link's own Id and
            // row-version fields are left at their defaults, unlike
            // GetLocationRowToLocationColumnsAsync.
            foreach (var r in rowToColumns)
            {
                mobileRowsToColumns.Add(new LocationRowToLocationColumn
                {
                    LocationColumnId = r.LocationColumnId ?? 0,
                    LocationRowId = r.LocationRowId ?? 0,
                    LocationColumnCode = r.LocationColumnCode ?? string.Empty
                });
            }
            return mobileRowsToColumns;
        }


        /// <summary>
        /// Returns location rows for a location room.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public async Task<List<LocationRow>> GetLocationRowsAsync(int locationRoomId)
        {
            // The parameter key is taken with nameof, so it always matches the MobileRequestModel
            // property name.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationRoomId), locationRoomId);
            var result = await SendAsync(_client.MobileLocations_GetLocationRowsAsync, request);
            result.ThrowIfError();
            // Rows fetched this way carry row-version data but no column links, unlike rows nested
            // inside GetLocationRoomsAsync results.
            return result.GetResponse().Select(l => new LocationRow
            {
                Id = l.Id ?? 0,
                Code = l.Code,
                LocationRoomId = l.LocationRoomId ?? 0,
                RowVersion = Convert.ToBase64String(l.ConcurTimeStamp),
                RowVersionNumeric = l.RowVersionNumeric ?? 0,
                DeletedDate = l.DeletedDate
            }).ToList();
        }


        /// <summary>
        /// Returns location columns for a location room.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public async Task<List<LocationColumn>> GetLocationColumnsAsync(int locationRoomId)
        {
            // Same request shape as the row lookup: one LocationRoomId parameter and no row
            // version.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationRoomId), locationRoomId);
            var result = await SendAsync(_client.MobileLocations_GetLocationColumnsAsync, request);
            result.ThrowIfError();
            // The returned columns carry no room id; the caller knows it from the argument it
            // passed.
            return result.GetResponse().Select(c => new LocationColumn
            {
                Id = c.Id ?? 0,
                Code = c.Code,
                RowVersion = Convert.ToBase64String(c.ConcurTimeStamp),
                RowVersionNumeric = c.RowVersionNumeric ?? 0,
                DeletedDate = c.DeletedDate
            }).ToList();
        }


        /// <summary>
        /// Returns the row to location columns for a room.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public async Task<List<LocationRowToLocationColumn>> GetLocationRowToLocationColumnsAsync(int locationRoomId)
        {
            // Fetches the flat row-to-column link table for one room, with the same request shape
            // as the row and column lookups.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationRoomId), locationRoomId);
            var result = await SendAsync(_client.MobileLocations_GetLocationRowToLocationColumnsAsync, request);
            result.ThrowIfError();
            return result.GetResponse().Select(l => new LocationRowToLocationColumn
            {
                Id = l.Id ?? 0,
                LocationRowId = l.LocationRowId ?? 0,
                LocationColumnId = l.LocationColumnId ?? 0,
                RowVersion = Convert.ToBase64String(l.ConcurTimeStamp),
                RowVersionNumeric = l.RowVersionNumeric ?? 0,
                DeletedDate = l.DeletedDate
            }).ToList();
        }

        /// <summary>
        /// Returns pallets located at location.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <param name="locationRowId"></param>
        /// <param name="locationColumnId"></param>
        /// <param name="locationHeightId"></param>
        /// <returns></returns>
        public async Task<List<LocatedPallet>> GetPalletsByLocation(int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId)
        {
            // Only room, row and column go into the request; locationHeightId is not added as a
            // parameter.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationRoomId), locationRoomId);
            request.SetParameter(nameof(MobileRequestModel.LocationRowId), locationRowId);
            request.SetParameter(nameof(MobileRequestModel.LocationColumnId), locationColumnId);
            var result = await SendAsync(_client.MobileLocations_GetPalletsByLocationAsync, request);
            result.ThrowIfError();
            // Each pallet's type and product come from the API's description fields, and a missing
            // quantity becomes 0.
            return result.GetResponse().Select(p => new LocatedPallet
            {
                Id = p.Id ?? 0,
                PalletNumber = p.PalletNumber,
                PalletType = p.PalletTypeDescription,
                Product = p.ProductDescription,
                Quantity = p.Quantity ?? 0
            }).ToList();
        }


        /// <summary>
        /// Locates pallet in location.
        /// </summary>
        /// <param name="palletNumber"></param>
        /// <param name="locationRoomId"></param>
        /// <param name="locationRowId"></param>
        /// <param name="locationColumnId"></param>
        /// <param name="locationHeightId"></param>
        public async Task<RadResult> LocatePallet(string palletNumber, int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId)
        {
            // The pallet number and the room, row and column ids are sent; locationHeightId is not
            // added as a parameter.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.PalletNumber), palletNumber);
            request.SetParameter(nameof(MobileRequestModel.LocationRoomId), locationRoomId);
            request.SetParameter(nameof(MobileRequestModel.LocationRowId), locationRowId);
            request.SetParameter(nameof(MobileRequestModel.LocationColumnId), locationColumnId);
            var result = await SendAsync(_client.MobileLocations_LocatePalletAsync, request);
            result.ThrowIfError();
            var response = result.GetResponse();
            // The outcome comes from the response's _Result flag, with a missing flag read as
            // failure, and its _ErrorMessage is passed along unchanged.
            return new RadResult(response._Result ?? false, response._ErrorMessage);
        }


        /// <summary>
        /// Returns location heights.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public Task<List<LocationHeight>> GetLocationHeightsAsync(int locationRoomId)
        {
            // Returns an already-completed task holding a new empty list, without contacting the
            // API.
            return Task.FromResult(new List<LocationHeight>());
        }


        /// <summary>
        /// Returns location row to location height.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public Task<List<LocationRowToLocationHeight>> GetLocationRowToLocationHeightsAsync(int locationRoomId)
        {
            // Completes at once with a new empty list, like GetLocationHeightsAsync.
            return Task.FromResult(new List<LocationRowToLocationHeight>());
        }


        /// <summary>
        /// Looks up where a pallet currently sits, given its number.
        /// </summary>
        public async Task<LocationEnquiryResult> LocationEnquiry(string palletNumber)
        {
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.PalletNumber), palletNumber);
            var result = await SendAsync(_client.MobileLocations_LocationEnquiryAsync, request);
            result.ThrowIfError();
            var response = result.GetResponse();
            // A missing Success flag reads as false and missing ids read as 0, so callers should
            // check Success before trusting the ids.
            return new LocationEnquiryResult
            {
                Success = response.Success ?? false,
                Message = response.Message,
                LocationRoomId = response.LocationRoomId ?? 0,
                LocationRowId = response.LocationRowId ?? 0,
                LocationColumnId = response.LocationColumnId ?? 0
            };
        }


        /// <summary>
        /// Builds the full map tree for one facility: maps, then each map's locations, then each
        /// location's heights.
        /// </summary>
        public async Task<List<LocationMap>> GetLocationMapsAsync(int facilityId, string rowVersion)
        {
            // CreateRequest carries the row version, and FacilityId is added on top of it.
            var request = CreateRequest(rowVersion);
            request.SetParameter(nameof(MobileRequestModel.FacilityId), facilityId);
            var result = await SendAsync(_client.MobileLocations_GetLocationMapsAsync, request);
            result.ThrowIfError();
            var maps = result.GetResponse();
            var pmaps = new List<LocationMap>();
            // The three nested loops keep the API order at every level; an empty map list gives an
            // empty result.
            foreach (var map in maps)
            {
                // The map is created first so that its Id can be copied into every location and
                // height below it.
                var pmap = new LocationMap
                {
                    Id = map.Id ?? 0,
                    Code = map.Code,
                    Description = map.Description,
                    RowVersion = Convert.ToBase64String(map.ConcurTimeStamp),
                    RowVersionNumeric = map.RowVersionNumeric ?? 0,
                    DeletedDate = map.DeletedDate,
                    FacilityId = map.FacilityId ?? 0,
                    LocationRoomId = map.LocationRoomId ?? 0,
                };

                // A null Locations collection on a map would make this foreach throw
                // NullReferenceException.
                var plocations = new List<MapLocation>();
                foreach (var location in map.Locations)
                {
                    // Nullable numbers default to 0, IsDoor defaults to false and
                    // IsHorizontalOrientation defaults to true; the door id goes through
                    // GetDoorLocation instead of being copied.
                    var plocation = new MapLocation
                    {
                        LocationMapId = pmap.Id,
                        Row = location.Row ?? 0,
                        AreaRow = location.AreaRow ?? 0,
                        LocationRowId = location.LocationRowId ?? 0,
                        LocationRowCode = location.LocationRowCode,
                        LocationRowTypeId = location.LocationRowTypeId ?? 0,
                        RackingOrientationId = location.RackingOrientationId ?? 0,
                        Column = location.Column ?? 0,
                        AreaColumn = location.AreaColumn ?? 0,
                        LocationColumnId = location.LocationColumnId ?? 0,
                        LocationColumnCode = location.LocationColumnCode,
                        LocationAreaId = location.LocationAreaId ?? 0,
                        DoorLocation = GetDoorLocation(location.LocationRoomDoorLocationId),
                        IsDoor = location.IsDoor ?? false,
                        IsHorizontalOrientation = (location.IsHorizontalOrientation ?? true),
                        RowCodePosition = location.RowCodePosition ?? 0,
                    };

                    // Each location's heights are collected into a new list; a null Heights
                    // collection throws here as well.
                    var pheights = new List<MapLocationHeight>();
                    foreach (var height in location.Heights)
                    {
                        // The height takes its row id from the parent location, not from the
                        // height record, and the map id from pmap. For example, a location with
                        // LocationRowId 12 gives every one of its heights LocationRowId 12.
                        var pheight = new MapLocationHeight
                        {
                            Id = height.Id ?? 0,
                            LocationMapId = pmap.Id,
                            LocationRowId = location.LocationRowId ?? 0,
                            Height = height.Height ?? 0,
                            LocationHeightCode = height.LocationHeightCode,
                        };
                        pheights.Add(pheight);
                    }
                    // Heights are attached only after the inner loop is done, so each location
                    // always gets a complete list.
                    plocation.Heights = pheights;

                    plocations.Add(plocation);
                }
                // The completed locations are set on the map before the map is added to the
                // result.
                pmap.Locations = plocations;
                pmaps.Add(pmap);
            }
            return pmaps;
        }

        /// <summary>
        /// Turns the API's numeric door id into a DoorLocationIndex value.
        /// </summary>
        private MapLocation.DoorLocationIndex GetDoorLocation(int? doorLocationId)
        {
            // A null id exits early with None.
            if (doorLocationId == null)
                return MapLocation.DoorLocationIndex.None;

            // Only ids 1 to 4 are recognised: 1 is BottomRight, 2 BottomLeft, 3 TopLeft and 4
            // TopRight. For example, 3 returns TopLeft.
            switch (doorLocationId)
            {
                case 3:
                    return MapLocation.DoorLocationIndex.TopLeft;
                case 4:
                    return MapLocation.DoorLocationIndex.TopRight;
                case 1:
                    return MapLocation.DoorLocationIndex.BottomRight;
                case 2:
                    return MapLocation.DoorLocationIndex.BottomLeft;
            }

            // Any other id, such as 0 or 5, falls through to None.
            return MapLocation.DoorLocationIndex.None;
        }


        /// <summary>
        /// Returns a list of pallets for the given location map.
        /// </summary>
        /// <param name="locationMapId"></param>
        /// <returns></returns>
        public async Task<List<LocationMapPallet>> GetLocationMapPallets(int locationMapId)
        {
            // The request carries only the map id.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationMapId), locationMapId);
            var result = await SendAsync(_client.MobileLocations_FetchPalletsForMapAsync, request);
            result.ThrowIfError();
            // Every pallet in the response goes through ConvertPallet, so list and single-pallet
            // fetches produce identical objects.
            var pallets = result.GetResponse();
            var locationPallets = new List<LocationMapPallet>();
            foreach (var pallet in pallets)
            {
                var locationPallet = ConvertPallet(pallet);
                locationPallets.Add(locationPallet);
            }
            return locationPallets;
        }

        /// <summary>
        /// Returns the location map pallet for the given pallet number.
        /// </summary>
        public async Task<LocationMapPallet> GetLocationMapPallet(string palletNumber)
        {
            // Looks up a single pallet by its number.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.PalletNumber), palletNumber);
            var result = await SendAsync(_client.MobileLocations_FetchLocationMapPalletAsync, request);
            result.ThrowIfError();
            var pallet = result.GetResponse();
            // The single response object is converted directly; the null check comes only from
            // ThrowIfError, and ConvertPallet reads from the response without testing it.
            return ConvertPallet(pallet);
        }

        /// <summary>
        /// Shared mapper used by GetLocationMapPallets and GetLocationMapPallet.
        /// </summary>
        private LocationMapPallet ConvertPallet(MobileLocationMapPallet apiPallet)
        {
            // Missing numeric ids and quantity become 0, and missing pack or harvest dates become
            // RadConstants.EmptyDateTime, so these fields are never null.
            var locationPallet = new LocationMapPallet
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
                HarvestDate = apiPallet.HarvestDate ?? RadConstants.EmptyDateTime
            };
            return locationPallet;
        }

        /// <summary>
        /// Moves a pallet to a new location
        /// </summary>
        /// <param name="palletToMove"></param>
        /// <param name="toLocation"></param>
        /// <param name="toHeight"></param>
        /// <returns></returns>
        public async Task<RadResult> MovePallets(LocationMapPallet palletToMove, MapLocation toLocation, MapLocationHeight toHeight)
        {

            // The move is described by codes rather than ids: the target area, row code and column
            // code, followed by the pallet's current area, row code and column code.
            var request = new MobileRequestModel();
            request.SetParameter(nameof(MobileRequestModel.LocationRoomAreaId), toLocation.LocationAreaId);
            request.SetParameter(nameof(MobileRequestModel.RowCode), toLocation.LocationRowCode);
            request.SetParameter(nameof(MobileRequestModel.ColumnCode), toLocation.LocationColumnCode);
            // One is added to the map height before sending. For example, a toHeight.Height of 0
            // is sent as Height 1, and a height of 2 is sent as 3.
            request.SetParameter(nameof(MobileRequestModel.Height), toHeight.Height + 1);
            request.SetParameter(nameof(MobileRequestModel.OldLocationRoomAreaId), palletToMove.LocationRoomAreaId);
            request.SetParameter(nameof(MobileRequestModel.OldRow), palletToMove.LocationRowCode);
            request.SetParameter(nameof(MobileRequestModel.OldColumn), palletToMove.LocationColumnCode);
            // Both racking flags are always sent as false, whatever the source or target location
            // is.
            request.SetParameter(nameof(MobileRequestModel.OldLocationIsRacking), false);
            request.SetParameter(nameof(MobileRequestModel.NewLocationIsRacking), false);
            // The API takes a list of pallet numbers, but this method always sends a one-item list
            // holding palletToMove.PalletNumber.
            request.SetParameterList(nameof(MobileRequestModel.PalletsToMove), new List<string> { palletToMove.PalletNumber });

            // The move is performed by the MovePalletsToNewLocation operation on the shared
            // client.
            var result = await SendAsync(_client.MobileLocations_MovePalletsToNewLocationAsync, request);
            result.ThrowIfError();
            var response = result.GetResponse();
            // The result is built from the response's _Result and _ErrorMessage, with a missing
            // flag read as failure, in the same way as LocatePallet.
            return new RadResult(response._Result ?? false, response._ErrorMessage);
        }

        /// <summary>
        /// Returns a list of temperature probes assigned to the given location room.
        /// </summary>
        /// <param name="locationRoomId"></param>
        /// <returns></returns>
        public Task<List<LocationMapTemperatureProbe>> GetLocationMapTemperatureProbes(int locationRoomId)
        {
            // Completes at once with a new empty list, and EnableTemperatureProbes is fixed at
            // false.
            return Task.FromResult(new List<LocationMapTemperatureProbe>());
        }

        /// <summary>
        /// Adds a temperature probe to the given location
        /// </summary>
        /// <param name="locationRoomAreaId"></param>
        /// <param name="locationRowCode"></param>
        /// <param name="locationColumnCode"></param>
        /// <returns></returns>
        public Task<LocationMapTemperatureProbe> AddTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode)
        {
            // Returns a new default LocationMapTemperatureProbe without contacting the API.
            return Task.FromResult(new LocationMapTemperatureProbe());
        }

        /// <summary>
        /// Removes temperature probe from the given location.
        /// </summary>
        /// <param name="locationRoomAreaId"></param>
        /// <param name="locationRowCode"></param>
        /// <param name="locationColumnCode"></param>
        public Task<RadResult> RemoveTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode)
        {
            // Returns a default RadResult at once; nothing is sent.
            return Task.FromResult(new RadResult());
        }

        /// <summary>
        /// Throws NotSupportedException synchronously when called, rather than returning a faulted
        /// task.
        /// </summary>
        public Task<List<BinSubmission>> GetLocatedSubmissionsForLocating(int facilityId, string roomCode)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException at the call itself, like the other submission methods.
        /// </summary>
        public Task<List<SubmissionLocations>> GetPalletsFromRoom(string roomCode, string submission)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws NotSupportedException on every call.
        /// </summary>
        public Task<List<BinSubmission>> GetSubmissionsInRoom(string roomCode)
        {
            throw new NotSupportedException();
        }
    }
}
