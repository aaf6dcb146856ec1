using PelroTro.Core.Database;
using SQLite;






namespace PelroTro.Core.Database.Models
{
    /// <summary>
    /// A database migration.
    /// </summary>
    [RadCoreEntity(name: nameof(DatabaseMigration), deleteOnReset: true, ModuleName = "Core")]
    public class DatabaseMigration : PelroTro.Interfaces.Models.RadEntityBase
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }


        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>The version.</value>
        public int Version { get; set; }


        /// <summary>
        /// Gets or sets the prefix.
        /// </summary>
        /// <value>The prefix.</value>
        public string Prefix { get; set; } = string.Empty;


        /// <summary>
        /// Gets or sets the migration date time.
        /// </summary>
        /// <value>The migration date time.</value>
        public DateTime MigrationDateTime { get; set; }
    }
}
