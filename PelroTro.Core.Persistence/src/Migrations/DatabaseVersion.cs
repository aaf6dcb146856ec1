/*
 * Describes one migration step: a prefix and version that identify it, whether it runs before or
 * after schema creation, and an async or synchronous action given a DbConnector. Equality and
 * hashing use only prefix and version, which is how DbMigrator's HashSet spots a repeated pair.
 */
using PelroTro.Core.Persistence.Databases;

namespace PelroTro.Core.Persistence.Migrations;

public class DatabaseVersion : IEquatable<DatabaseVersion>
{
    public string Prefix { get; set; } = string.Empty;
    public int Version { get; set; }
    /// <summary>
    /// Neither constructor sets this, so it stays false unless assigned; DbMigrator uses it to pick
    /// the connection that wraps the step in a transaction.
    /// </summary>
    public bool UseSecureDatabase { get; set; }


    public MigrationTimeEnum MigrationTime { get; set; }

    public DatabaseVersion(string prefix, int version, Func<DbConnector, Task> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation)
    {
        Prefix = prefix;
        Version = version;
        AsyncAction = action;
        MigrationTime = time;
    }

    #region [> action types
    public DatabaseVersion(string prefix, int version, Action<DbConnector> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation) 
    {
        Prefix = prefix;
        Version = version;
        Action = action;
        MigrationTime = time;
    }

    public Func<DbConnector, Task>? AsyncAction { get; set; }
    public Action<DbConnector>? Action { get; set; }

    #endregion
    /// <summary>
    /// The async action wins when both are set; with neither, the call completes doing nothing.
    /// </summary>
    public async Task InvokeAsync(DbConnector connector)
    {
        if (AsyncAction != null)
            await AsyncAction.Invoke(connector);
        else if (Action != null)
            Action.Invoke(connector);
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as DatabaseVersion);
    }

    public bool Equals(DatabaseVersion? other)
    {
        return other is not null &&
               Prefix == other.Prefix &&
               Version == other.Version;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(Prefix, Version);
    }

    public static bool operator ==(DatabaseVersion? left, DatabaseVersion? right)
    {
        // The default comparer handles nulls, so two null operands compare equal and a single null
        // gives false.
        return EqualityComparer<DatabaseVersion>.Default.Equals(left, right);
    }

    public static bool operator !=(DatabaseVersion? left, DatabaseVersion? right)
    {
        return !(left == right);
    }

    public enum MigrationTimeEnum
    {
        PostSchemaCreation,
        PreSchemaCreation
    }
}
