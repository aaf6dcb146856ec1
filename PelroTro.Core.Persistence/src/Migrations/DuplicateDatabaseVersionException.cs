/*
 * Thrown by DbMigrator.Add for a repeated prefix and version; the message names only the version.
 */
namespace PelroTro.Core.Persistence.Migrations
{
    public class DuplicateDatabaseVersionException : Exception
    {
        public DuplicateDatabaseVersionException(int version) : base($"Duplicate database version {version}")
        {
        }
    }
}
