/*
 * Defines the platform-neutral master-data rows the providers return. Every synced table derives
 * from MasterDataModel and adds its own columns; many add none, so that each table keeps its own
 * type. Location data nests: a room holds rows and each row its columns, while a map holds cells
 * and each cell its heights. Enums nested in the classes number from zero, while the two top-level
 * enums carry the server's ids from one, so area types do not cast directly between them.
 */
namespace PelroTro.Multi.Providers.DataModels
{
    /// <summary>
    /// A synced master-data row: RowVersion is the server's row version (Base64) and DeletedDate
    /// is set on rows the server has deleted.
    /// </summary>
    public class MasterDataModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string RowVersion { get; set; }
        public long RowVersionNumeric { get; set; }
        public DateTime? DeletedDate { get; set; }
    }

    /// <summary>
    /// These classes add no members; they give each table its own type, as IMasterDataClient
    /// returns for Facility, Grader and others.
    /// </summary>
    public class Facility : MasterDataModel { }
    public class Grader : MasterDataModel { }
    public class TransportCompany : MasterDataModel { }
    public class IntendedRunType : MasterDataModel { }
    public class Printer : MasterDataModel { }
    public class PrintingStation : MasterDataModel { }
    public class Grade : MasterDataModel { }
    public class Brand : MasterDataModel { }
    public class Variety : MasterDataModel { }
    public class ProductColour : MasterDataModel { }
    public class ProductSize : MasterDataModel { }
    public class PackType : MasterDataModel { }
    public class LocationColumn : MasterDataModel { }
    public class LocationHeight : MasterDataModel { }
    public class ItemBrand : MasterDataModel { }
    public class FruitLabel : MasterDataModel { }

    public class Product : MasterDataModel
    {
        public double TCE { get; set; }
        public double SpecWeight { get; set; }
        /// <summary>
        /// These ids are plain ints, so a product with no link, such as no item brand, reads 0
        /// rather than null.
        /// </summary>
        public int ProduceId { get; set; }
        public int VarietyId { get; set; }
        public int ProductColourId { get; set; }
        public int GradeId { get; set; }
        public int ProductSizeId { get; set; }
        public int HandlingUnitId { get; set; }
        public int PackTypeId { get; set; }
        public int BrandId { get; set; }
        public int ItemBrandId { get; set; }
        public int FruitLabelId { get; set; }
        public int DefaultOrderFacilityId { get; set; }
    }

    public class PalletType : MasterDataModel
    {
        public double? NettWeight { get; set; }
        public double? UnitsPerPallet { get; set; }
        public double? GrossWeight { get; set; }
        public bool IsBin { get; set; }
    }

    /// <summary>
    /// Links a product to a pallet type and holds its own units and weights for that pair, apart
    /// from those on the PalletType itself, so the two can differ.
    /// </summary>
    public class ProductToPalletType : MasterDataModel
    {
        public int ProductId { get; set; }
        public int PalletTypeId { get; set; }
        public double? UnitsPerPallet { get; set; }
        public double? NettWeight { get; set; }
        public double? GrossWeight { get; set; }
        public bool IsBin { get; set; }
        public bool DefaultPalletType { get; set; }
    }

    public class Supplier : MasterDataModel
    {
        public bool RequiresPickRate { get; set; }
    }

    public class PickRate : MasterDataModel
    {
        public string PayrollCode { get; set; }
    }

    public class Picker : MasterDataModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PayrollCode { get; set; }
        public int PayrollSeasonId { get; set; }
    }

    public class HandlingUnit : MasterDataModel
    {
        public double? ChargeRate { get; set; }
        public double? TareWeight { get; set; }
        public string HireEquipmentCode { get; set; }
        public bool FillByWeight { get; set; }
        public bool CountUnitsAtPalletLevel { get; set; }
        public string GlCode { get; set; }
        public string HireEquipmentRef { get; set; }
        public bool SetPackagingMaterial { get; set; }
    }

    public class TemperatureType : MasterDataModel
    {
        public string Initial { get; set; }
        public int SortOrder { get; set; }
    }

    public class Produce : MasterDataModel
    {
        public byte[] ImageData { get; set; }
        public bool RequiresInwardsWeight { get; set; }
    }

    /// <summary>
    /// Besides the text Value, a setting can carry a bool or a date, each null when not given.
    /// </summary>
    public class AppSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public bool? ValueBool { get; set; }
        public DateTime? ValueDate { get; set; }
    }

    public class LocationRoom : MasterDataModel
    {
        /// <summary>
        /// Numbered from zero: None is 0 and Bin is 1.
        /// </summary>
        public enum LocationModeIndex
        {
            None,
            Bin
        }

        public int FacilityId { get; set; }
        public LocationModeIndex LocationModeId { get; set; }
        /// <summary>
        /// Each row in turn holds its columns in RowToColumns, so a room is a two-level tree.
        /// </summary>
        public List<LocationRow> LocationRows { get; set; }
    }

    public class LocationRow : MasterDataModel
    {
        public int LocationRoomId { get; set; }
        public int RowToHeights { get; set; }
        public List<LocationRowToLocationColumn> RowToColumns { get; set; }
    }

    public class LocationRowToLocationColumn : MasterDataModel
    {
        public int LocationRowId { get; set; }
        public int LocationColumnId { get; set; }
        /// <summary>
        /// Carries the column's code beside its id, so a row's column codes can be read without
        /// fetching LocationColumn rows.
        /// </summary>
        public string LocationColumnCode { get; set; }
    }

    /// <summary>
    /// Links a row to a height by id, as LocationRowToLocationColumn does for columns; LocationRow
    /// holds no list of these.
    /// </summary>
    public class LocationRowToLocationHeight : MasterDataModel
    {
        public int LocationRowId { get; set; }
        public int LocationHeightId { get; set; }
    }

    public class LocationMap : MasterDataModel
    {
        public int FacilityId { get; set; }
        public int LocationRoomId { get; set; }
        /// <summary>
        /// Each cell lists its own heights in Heights, so a map runs from map to cells to heights.
        /// </summary>
        public List<MapLocation> Locations { get; set; }
    }

    /// <summary>
    /// One cell of a location map (a row and column in an area of the room), with its heights.
    /// </summary>
    public class MapLocation
    {
        public enum LocationMapAreaType
        {
            /// <summary>
            /// Here Standard is 0, IndoorDock 1 and Door 2, while LocationAreaTypeIndex gives
            /// Standard 1 and IndoorDock 2. A raw 2 therefore means Door in this enum and
            /// IndoorDock in the other.
            /// </summary>
            Standard,
            IndoorDock,
            Door
        }

        public enum DoorLocationIndex
        {
            /// <summary>
            /// None is 0 and Right to Bottom are 1 to 4, matching LocationDoorLocationIndex for
            /// those four. The corner values 5 to 8 have no counterpart there.
            /// </summary>
            None,
            Right,
            Left,
            Top,
            Bottom,
            TopLeft,
            TopRight,
            BottomRight,
            BottomLeft
        }

        public int LocationMapId { get; set; }
        public int Row { get; set; }
        public int AreaRow { get; set; }
        public int LocationRowId { get; set; }
        public string LocationRowCode { get; set; }
        public int LocationRowTypeId { get; set; }
        public int RackingOrientationId { get; set; }
        public int Column { get; set; }
        public int AreaColumn { get; set; }
        public int LocationColumnId { get; set; }
        public string LocationColumnCode { get; set; }
        public int LocationAreaId { get; set; }
        /// <summary>
        /// Typed as the zero-based LocationMapAreaType, not the server-numbered
        /// LocationAreaTypeIndex.
        /// </summary>
        public LocationMapAreaType LocationAreaTypeId { get; set; }
        public DoorLocationIndex DoorLocation { get; set; }
        /// <summary>
        /// IsDoor is held apart from DoorLocation and from the Door area type, and nothing in this
        /// class keeps the three in step.
        /// </summary>
        public bool IsDoor { get; set; }
        public bool IsHorizontalOrientation { get; set; }
        public int RowCodePosition { get; set; }
        public List<MapLocationHeight> Heights { get; set; }
    }

    public class MapLocationHeight
    {
        public int Id { get; set; }
        public int LocationMapId { get; set; }
        public int LocationRowId { get; set; }
        public int Height { get; set; }
        public string LocationHeightCode { get; set; }
    }

    /// <summary>
    /// The server's ids of a location area's type.
    /// </summary>
    public enum LocationAreaTypeIndex
    {
        /// <summary>
        /// Starts at 1, so default(LocationAreaTypeIndex), which is 0, names no member.
        /// </summary>
        Standard = 1,
        IndoorDock = 2
    }

    /// <summary>
    /// The server's ids of the side of a room its door is on.
    /// </summary>
    public enum LocationDoorLocationIndex
    {
        /// <summary>
        /// Has no None member, so 0 matches nothing here, unlike DoorLocationIndex.None.
        /// </summary>
        Right = 1,
        Left = 2,
        Top = 3,
        Bottom = 4
    }
}
