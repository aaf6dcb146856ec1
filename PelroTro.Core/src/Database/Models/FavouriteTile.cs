using PelroTro.Core.Database;
using SQLite;






namespace PelroTro.Core.Database.Models
{
    /// <summary>
    /// A favourite tile.
    /// </summary>
    [RadCoreEntity(name: nameof(FavouriteTile), deleteOnReset: true)]
    public class FavouriteTile : PelroTro.Interfaces.Models.RadEntityBase
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }


        /// <summary>
        /// Gets or sets the identifier of the tile.
        /// </summary>
        /// <value>The identifier of the tile.</value>
        public string TileId { get; set; } = string.Empty;


        /// <summary>
        /// Gets or sets the identifier of the user.
        /// </summary>
        /// <value>The identifier of the user.</value>
        public string UserId { get; set; } = string.Empty;
    }
}
