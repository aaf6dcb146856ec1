/*
 * Describes a storage-location service and the records it returns. A room holds rows, columns and
 * heights, plus join lists linking rows to columns and rows to heights. A pallet spot is named by
 * four ids (room, row, column, height): LocatePallet and GetPalletsByLocation take them, and
 * LocationEnquiryResult returns them. Other calls work with location maps, map pallets and
 * temperature probes, or with bin submissions looked up by room code. Nothing here is implemented;
 * every call is left to a provider.
 */
using PelroTro.Interfaces.Models;
using PelroTro.Multi.Providers.Contracts.Locations.Models;
using PelroTro.Multi.Providers.DataModels;

namespace PelroTro.Multi.Providers.Contracts.Locations
{
    public interface ILocationsClient
    {
        /// <summary>
        /// A read-only flag beside the three probe calls; nothing in the interface makes those
        /// calls check it, so any gating rests with the caller.
        /// </summary>
        bool EnableTemperatureProbes { get; }

        /// <summary>
        /// The five list calls below are keyed by a room id, so a caller needs one before using
        /// them; only this call and GetLocationMapsAsync take a rowVersion string.
        /// </summary>
        Task<List<LocationRoom>> GetLocationRoomsAsync(string rowVersion);
        Task<List<LocationRow>> GetLocationRowsAsync(int locationRoomId);
        Task<List<LocationColumn>> GetLocationColumnsAsync(int locationRoomId);
        Task<List<LocationRowToLocationColumn>> GetLocationRowToLocationColumnsAsync(int locationRoomId);
        Task<List<LocationHeight>> GetLocationHeightsAsync(int locationRoomId);
        Task<List<LocationRowToLocationHeight>> GetLocationRowToLocationHeightsAsync(int locationRoomId);
        Task<List<LocatedPallet>> GetPalletsByLocation(int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId);
        Task<RadResult> LocatePallet(string palletNumber, int locationRoomId, int locationRowId, int locationColumnId, int locationHeightId);
        /// <summary>
        /// Returns the same four ids that GetPalletsByLocation and LocatePallet take, so a pallet
        /// found here can be passed straight into either.
        /// </summary>
        Task<LocationEnquiryResult> LocationEnquiry(string palletNumber);
        Task<List<LocationMap>> GetLocationMapsAsync(int facilityId, string rowVersion);
        Task<List<LocationMapPallet>> GetLocationMapPallets(int locationMapId);
        Task<LocationMapPallet> GetLocationMapPallet(string palletNumber);
        Task<RadResult> MovePallets(LocationMapPallet palletToMove, MapLocation toLocation, MapLocationHeight toHeight);
        Task<List<LocationMapTemperatureProbe>> GetLocationMapTemperatureProbes(int locationRoomId);
        /// <summary>
        /// Add and Remove name a spot by area id plus row and column codes, while the returned
        /// probe holds row and column ids. A LocationMapPallet carries LocationRoomAreaId,
        /// LocationRowCode and LocationColumnCode, so its spot can be passed here directly.
        /// </summary>
        Task<LocationMapTemperatureProbe> AddTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode);
        Task<RadResult> RemoveTemperatureProbe(int locationRoomAreaId, string locationRowCode, string locationColumnCode);
        Task<List<BinSubmission>> GetLocatedSubmissionsForLocating(int facilityId, string roomCode);
        Task<List<SubmissionLocations>> GetPalletsFromRoom(string roomCode, string submission);
        Task<List<BinSubmission>> GetSubmissionsInRoom(string roomCode);
    }

    /// <summary>
    /// A submission of bins; ErrorMessage alone is set when the server reports a failure.
    /// </summary>
    public class BinSubmission
    {
        public int Id { get; set; }
        public string Submission { get; set; }
        public int Quantity { get; set; }
        public bool Located { get; set; }
        public string Room { get; set; }
        public string PCRoom { get; set; }
        public string Grower { get; set; }
        public string Owner { get; set; }
        public string Rpin { get; set; }
        public string Pick { get; set; }
        public string Variety { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until set.
        /// </summary>
        public List<string> Pallets { get; set; }
    }

    /// <summary>
    /// Rows returned by GetPalletsFromRoom: room, row, column and height are given as codes, with
    /// LocationRoomId the one numeric location key.
    /// </summary>
    public class SubmissionLocations
    {
        public int Id { get; set; }
        public int LocationRoomId { get; set; }
        public string OrderNo { get; set; }
        public string RoomCode { get; set; }
        public string RowCode { get; set; }
        public string ColumnCode { get; set; }
        public string HeightCode { get; set; }
        public string DocketNumber { get; set; }
        public bool Presized { get; set; }
        public int PackrunId { get; set; }
        public string PickDescription { get; set; }
        public string RPINValue { get; set; }
        public string BlockCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<string> Pallets { get; set; }
        public int Quantity { get; set; }
    }
}

namespace PelroTro.Multi.Providers.Contracts.Locations.Models
{
    public class LocatedPallet
    {
        public int Id { get; set; }
        public string PalletNumber { get; set; }
        public string PalletType { get; set; }
        public string CustomerSuitability { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// A double here, while LocationMapPallet.Quantity is an int.
        /// </summary>
        public double Quantity { get; set; }
    }

    public class LocationEnquiryResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public int LocationRoomId { get; set; }
        public int LocationRowId { get; set; }
        public int LocationColumnId { get; set; }
        public int LocationHeightId { get; set; }
    }

    /// <summary>
    /// Carries both id and code for row and column but only an id for height. MovePallets takes one
    /// of these as the pallet to move.
    /// </summary>
    public class LocationMapPallet
    {
        public int PalletId { get; set; }
        public string PalletNumber { get; set; }
        public int Quantity { get; set; }
        public string ProductCode { get; set; }
        public string PalletStatus { get; set; }
        public string SupplierCode { get; set; }
        public int LocationRoomId { get; set; }
        public int LocationRoomAreaId { get; set; }
        public int LocationRowId { get; set; }
        public string LocationRowCode { get; set; }
        public int LocationColumnId { get; set; }
        public string LocationColumnCode { get; set; }
        public int LocationHeightId { get; set; }
        /// <summary>
        /// These three dates are non-nullable DateTime, so unlike the nullable dates in other
        /// models they can't hold null.
        /// </summary>
        public DateTime PackDate { get; set; }
        public DateTime HarvestDate { get; set; }
        public DateTime PickDate { get; set; }
        public int BinSubmissionId { get; set; }
        public string Submission { get; set; }
        public string Rpin { get; set; }
        public string BlockCode { get; set; }
        public string Pick { get; set; }
        public bool IsBin { get; set; }
        public string Grower { get; set; }
        public string Owner { get; set; }
        public string Variety { get; set; }
        public string CustomerSuitability { get; set; }
        public string Brand { get; set; }
        public string OrderNumber { get; set; }
    }

    public class LocationMapTemperatureProbe
    {
        public int Id { get; set; }
        public int LocationRoomAreaId { get; set; }
        public int LocationRowId { get; set; }
        public int LocationColumnId { get; set; }
    }
}
