/*
 * Sends SQLite work for each registered entity type to one of two databases, chosen by the
 * descriptor's IsSensitive flag: the ordinary one from IDbContext or the encrypted one from
 * SecureDbContext. SetupDatabases must run first. It fills Entities by scanning loaded assemblies,
 * opens the secure database, and creates the migration tracking table. It then runs the pre-schema
 * migrations, creates the tables, and runs the post-schema migrations. Lookups by type or table
 * name, the Table helpers and both reset methods read Entities, so before setup they find nothing.
 */
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Core.Persistence.Entities;
using static PelroTro.Core.Persistence.Migrations.DatabaseVersion;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Attributes;
using PelroTro.Interfaces.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using SQLite;
using System.Reflection;

namespace PelroTro.Core.Persistence.Databases
{
  /// <summary>
  /// Represents a database context that handles both normal and sensitive tables.
  /// </summary>
  public sealed class DbConnector
  {
    /// <summary>
    /// Gets the normal database connection.
    /// </summary>
    public SQLiteConnection Connection => DbContext.Database;
    /// <summary>
    /// Gets the normal asynchronous database connection.
    /// </summary>
    public SQLiteAsyncConnection ConnectionAsync => DbContext.DatabaseAsync;

    /// <summary>
    /// Gets the secure database connection.
    /// </summary>
    public SQLiteConnection SecureConnection => SecureDbContext.Connection;
    /// <summary>
    /// Gets the secure asynchronous database connection.
    /// </summary>
    public SQLiteAsyncConnection SecureConnectionAsync => SecureDbContext.ConnectionAsync;

    /// <summary>
    /// Gets or sets the entities dictionary, mapping entity types to their descriptors.
    /// </summary>
    public Dictionary<Type, EntityDescriptor> Entities { get; private set; } = [];

    /// <summary>
    /// The secure context is opened by SetupDatabases, and its connection properties throw until
    /// then, so sensitive entities cannot be reached before setup.
    /// </summary>
    private readonly IDbContext DbContext;
    private readonly SecureDbContext SecureDbContext;
    private readonly IServiceProvider ServiceProvider;

    public DbConnector(IDbContext dbContext, SecureDbContext secureDbContext, IServiceProvider serviceProvider)
    {
      DbContext = dbContext;
      SecureDbContext = secureDbContext;
      ServiceProvider = serviceProvider;
    }

    /// <summary>
    /// Sets up the databases by reading entity descriptors and ensuring migration tracking tables exist.
    /// </summary>
    public async Task SetupDatabases()
    {
      // Must come first, since the GetConnection call and CreateTables below both resolve through
      // Entities, which is empty until now.
      Entities = GetTables().ToDictionary(t => t.Type);

      // Opened before any table is created, because a sensitive entity's table needs the secure
      // connection, which throws until Connect has run.
      await SecureDbContext.Connect("secure.db3");

      // The tracking table exists before either migration pass runs. This throws
      // NotRegisteredException if the scan did not register DatabaseMigration.
      GetConnection<DatabaseMigration>().CreateTable(typeof(DatabaseMigration));
      // The migrator is optional: if none is registered, both passes are skipped and only the
      // tables are created.
      var migrator = ServiceProvider.GetService<IDbMigrator>();
      if (migrator != null)
        await migrator.Migrate(MigrationTimeEnum.PreSchemaCreation);

      // Pre-schema migrations see the tables as they were before this call; post-schema migrations
      // see them after sqlite-net's CreateTable has added missing tables and columns.
      CreateTables();

      if (migrator != null)
        await migrator.Migrate(MigrationTimeEnum.PostSchemaCreation);
    }

    /// <summary>
    /// Ensures that the tables for all entities exist in the database.
    /// </summary>
    public void CreateTables()
    {
      foreach (var entity in Entities.Values)
      {
        // CreateTable on a table that already exists keeps its rows, so calling this again is
        // harmless.
        if (entity.IsSensitive)
          SecureDbContext.Connection.CreateTable(entity.Type);
        else
          DbContext.Database.CreateTable(entity.Type);
      }
    }

    public bool TableExists(Type type)
    {
      // Built from the type's attribute rather than taken from Entities, so this works before
      // setup. A type without the attribute, or whose direct base type has one, gives false.
      var entity = GetEntityDescriptor(type);

      if (entity == null)
        return false;

      var tableNameQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=?";

      // ExecuteScalar yields null when sqlite_master has no matching row, and the whitespace test
      // turns that into false.
      var existingTable = (entity.IsSensitive
        ? SecureDbContext.Connection
        : DbContext.Database).ExecuteScalar<string>(tableNameQuery, entity.TableName);

      return !string.IsNullOrWhiteSpace(existingTable);
    }

    ///<summary>
    /// Resets the tables
    ///</summary>
    public void ResetTables()
    {
      foreach (var entity in Entities.Values)
      {
        // Tables with DeleteOnReset set to false keep their rows; the others come back empty.
        if (entity.DeleteOnReset)
        {
          if (entity.IsSensitive)
            ResetTables(SecureDbContext.Connection, entity);
          else
            ResetTables(DbContext.Database, entity);
        }
      }
    }

    private void ResetTables(SQLiteConnection connection, EntityDescriptor entity)
    {
      // Only mappings this connection already holds are searched, matched by table name; without
      // one, the table is left untouched.
      var mapping = connection.TableMappings.FirstOrDefault(m => m.TableName == entity.TableName);
      if (mapping == null)
        return;

      connection.DropTable(mapping);
      connection.CreateTable(entity.Type);
    }

    /// <summary>
    /// Resets a single table
    /// </summary>
    public bool ResetTable(Type type)
    {
      // Unlike ResetTables, this ignores DeleteOnReset and builds the mapping from the type
      // itself. It returns false for a type missing from Entities.
      var entity = Entities.Values.FirstOrDefault(e => e.Type == type);
      if (entity == null)
        return false;

      var connection = GetConnection(entity);
      var mapping = connection.GetMapping(type);

      if (mapping == null)
        return false;

      connection.DropTable(mapping);
      connection.CreateTable(mapping.MappedType);

      return true;
    }

    public List<EntityDescriptor> GetTables()
    {
      List<EntityDescriptor> entities = [];

      // Only assemblies already loaded when this runs are scanned, and only concrete types
      // implementing IRadEntity are kept.
      var types = AppDomain.CurrentDomain
        .GetAssemblies()
        .SelectMany(x => x.GetTypes())
        .Where(t => typeof(IRadEntity).IsAssignableFrom(t)
              && !t.IsInterface
              && !t.IsAbstract);

      foreach (var type in types)
      {
        var attribute = type.GetCustomAttribute<RadEntityAttribute>();
        // A type is skipped when its direct base type carries RadEntityAttribute. For example,
        // given an attributed entity Order and a subclass ArchivedOrder, only Order gets a
        // descriptor and a table.
        if (attribute != null
          && (type.BaseType == null
            || type.BaseType.GetCustomAttribute<RadEntityAttribute>() == null))
          entities.Add(new()
          {
            TableName = attribute.Name,
            Type = type,
            DeleteOnReset = attribute.DeleteOnReset,
            ModuleName = attribute.ModuleName,
            ColorRgb = attribute.ColorRgb,
            IsSensitive = attribute.IsSensitive
          });
      }

      return entities;
    }

    /// <summary>
    /// Applies the same rule as GetTables to one type, returning null where GetTables would skip
    /// it.
    /// </summary>
    private EntityDescriptor GetEntityDescriptor(Type type)
    {
      var attribute = type.GetCustomAttribute<RadEntityAttribute>();
      if (attribute != null &&
        (type.BaseType == null || type.BaseType.GetCustomAttribute<RadEntityAttribute>() == null))
        return new()
        {
          TableName = attribute.Name,
          Type = type,
          DeleteOnReset = attribute.DeleteOnReset,
          ModuleName = attribute.ModuleName,
          ColorRgb = attribute.ColorRgb,
          IsSensitive = attribute.IsSensitive
        };

      return null;
    }

    public SQLiteConnection GetConnection(EntityDescriptor entity)
    {
      if (entity.IsSensitive)
      {
        return SecureConnection;
      }

      return Connection;
    }

    public SQLiteAsyncConnection GetAsyncConnection(EntityDescriptor entity)
    {
      if (entity.IsSensitive)
      {
        return SecureConnectionAsync;
      }

      return ConnectionAsync;
    }


    /// <summary>
    /// Linear search by table name; the first match wins, and no match throws
    /// NotRegisteredException.
    /// </summary>
    public SQLiteConnection GetConnection(string tableName)
    {
      var entity = Entities.Values.FirstOrDefault(e => e.TableName == tableName);
      if (entity != null)
        return GetConnection(entity);

      throw new NotRegisteredException("No table exists for " + tableName);
    }

    public SQLiteAsyncConnection GetAsyncConnection(string tableName)
    {
      var entity = Entities.Values.FirstOrDefault(e => e.TableName == tableName);
      if (entity != null)
        return GetAsyncConnection(entity);

      throw new NotRegisteredException("No table exists for " + tableName);
    }

    /// <summary>
    /// Exact type lookup, so a type skipped by GetTables, such as a subclass of an attributed
    /// entity, throws here.
    /// </summary>
    public SQLiteConnection GetConnection<TEntity>() where TEntity : IRadEntity
    {
      if (Entities.TryGetValue(typeof(TEntity), out var entity) && entity != null)
        return GetConnection(entity);

      throw new NotRegisteredException($"No table exists for {typeof(TEntity)}");
    }

    public SQLiteAsyncConnection GetAsyncConnection<TEntity>() where TEntity : IRadEntity

    {
      if (Entities.TryGetValue(typeof(TEntity), out var entity) && entity != null)
        return GetAsyncConnection(entity);

      throw new NotRegisteredException($"No table exists for {typeof(TEntity)}");
    }

    public TableQuery<TEntity> Table<TEntity>() where TEntity : IRadEntity, new()
      => GetConnection<TEntity>().Table<TEntity>();

    public AsyncTableQuery<TEntity> TableAsync<TEntity>() where TEntity : IRadEntity, new()
      => GetAsyncConnection<TEntity>().Table<TEntity>();
  }
}
