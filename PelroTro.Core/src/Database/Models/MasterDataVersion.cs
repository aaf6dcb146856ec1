using PelroTro.Core.Database;
using SQLite;






namespace PelroTro.Core.Database.Models
{
    /// <summary>
    /// A master data version.
    /// </summary>
    [RadCoreEntity(name: nameof(MasterDataVersion), deleteOnReset: true)]
    public class MasterDataVersion : PelroTro.Interfaces.Models.RadEntityBase
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }


        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; } = string.Empty;
    }
}
