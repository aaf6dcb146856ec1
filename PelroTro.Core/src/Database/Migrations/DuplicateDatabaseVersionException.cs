/*
 * Exception thrown when a migration prefix and version are registered twice.
 */
namespace PelroTro.Core.Database.Migrations;

public class DuplicateDatabaseVersionException(int version) 
    : Exception($"Duplicate database version {version}")
{
}
