/*
 * Describes one migration step, identified by a prefix and version number and holding a
 * synchronous or asynchronous action against an IDbContext. A flag says whether the step runs
 * before or after schema creation. Equality and hashing use only Prefix and Version, so a set of
 * steps rejects a second step with the same prefix and version even if its timing or action
 * differs. InvokeAsync runs whichever action the chosen constructor stored.
 */
using PelroTro.Core.Database.Interfaces;

namespace PelroTro.Core.Database.Migrations;

public class DatabaseVersion : IEquatable<DatabaseVersion>
{
    public int Version { get; set; }
    public MigrationTimeEnum MigrationTime { get; set; }
    public string Prefix { get; set; } = string.Empty;
    public Func<IDbContext, Task>? AsyncAction { get; set; }
    public Action<IDbContext>? Action { get; set; }

    public DatabaseVersion(string? prefix, int version, Func<IDbContext, Task> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation)
    {
        Prefix = prefix;
        Version = version;
        AsyncAction = action;
        MigrationTime = time;
    }

    public DatabaseVersion(string? prefix, int version, Action<IDbContext> action, MigrationTimeEnum time = MigrationTimeEnum.PostSchemaCreation)
    {
        Prefix = prefix;
        Version = version;
        Action = action;
        MigrationTime = time;
    }

    public async Task InvokeAsync(IDbContext dbContext)
    {
        // Each constructor sets only one of the two delegates; if neither is set the call
        // completes without doing anything.
        if (AsyncAction != null)
        {
            await AsyncAction.Invoke(dbContext);
        }
        else if (Action != null)
        {
            Action.Invoke(dbContext);
        }

    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as DatabaseVersion);
    }

    /// <summary>
    /// MigrationTime and the actions are ignored here, so ("A", 2, Pre) equals ("A", 2, Post);
    /// GetHashCode combines the same two fields to stay consistent.
    /// </summary>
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
