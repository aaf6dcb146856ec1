/*
 * Declares how versioned database migration steps are registered, as async or synchronous actions
 * on an IDbContext keyed by prefix and version, and then applied through Migrate for a chosen
 * migration time.
 */
using System;
using System.Threading.Tasks;
using PelroTro.Core.Database.Migrations;

namespace PelroTro.Core.Database.Interfaces
{
    public interface IDbMigrator
    {
        void Add(
            string prefix,
            int version,
            Func<IDbContext, Task> action,
            DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation);

        /// <summary>
        /// Synchronous overload; both Add overloads default the time to PostSchemaCreation,
        /// matching the default of Migrate.
        /// </summary>
        void Add(
            string prefix,
            int version,
            Action<IDbContext> action,
            DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation);

        Task Migrate(DatabaseVersion.MigrationTimeEnum time = DatabaseVersion.MigrationTimeEnum.PostSchemaCreation);
    }
}
