/*
 * Collects migrations as sync or async actions on a DbConnector, keyed by prefix and version, then
 * runs those for one migration time when Migrate is called.
 */
using PelroTro.Core.Persistence.Databases;
using static PelroTro.Core.Persistence.Migrations.DatabaseVersion;

namespace PelroTro.Core.Persistence.Abstraction
{
  public interface IDbMigrator
  {
    void Add(string prefix, int version, Func<DbConnector, Task> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation);
    void Add(string prefix, int version, Action<DbConnector> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation);

    Task Migrate(MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation);
  }
}
