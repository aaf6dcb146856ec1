/*
 * Wraps one SQLite database file behind lazily opened synchronous and asynchronous connections,
 * and uses reflection to find entity classes marked with RadEntityAttribute, describing each as an
 * EntityDescriptor. Those descriptors drive table creation, resets that drop and recreate selected
 * tables, existence checks and row statistics. GetDataRange turns a collection of filter models
 * into a parameterized WHERE clause and reads one page of rows through the async connection,
 * blocking until it completes. A small table of per-control list layouts is read and upserted by
 * control identifier, with card layout as the default when nothing is stored.
 */
using PelroTro.Core.Database.Interfaces;
using PelroTro.Core.Database.Models;
using PelroTro.Core.Features.Settings.Dialogs.Models;
using PelroTro.Core.Features.Settings.ViewModels;
using PelroTro.Interfaces.Attributes;
using SQLite;
using System.Collections.ObjectModel;
using System.Reflection;




namespace PelroTro.Core.Database
{
    /// <summary>
    /// The database context
    /// </summary>
    public class MobileDbContext : IDbContext
    {
        /// <summary>
        /// The database connection.
        /// </summary>
        private SQLiteAsyncConnection? _databaseAsync;
        /// <summary>
        /// Synchronous connection to the same file as _databaseAsync; the two are opened
        /// independently, so each keeps its own table mappings.
        /// </summary>
        private SQLiteConnection? _database;




        /// <summary>
        /// Opens the async connection on first access and reuses it afterwards; DateTime values are
        /// stored as ticks, which GetDataRange relies on when it binds date filters as tick counts.
        /// </summary>
        public SQLiteAsyncConnection DatabaseAsync
        {
            get
            {
                if (_databaseAsync is null)
                {
                    _databaseAsync = new SQLiteAsyncConnection(databasePath: DatabaseConstants.DatabasePath, storeDateTimeAsTicks: true);
                }

                return _databaseAsync;
            }
        }

        /// <summary>
        /// Lazily opened synchronous connection with the same path and tick storage, used by table
        /// creation, resets, existence checks and the scalar statistics queries.
        /// </summary>
        public SQLiteConnection Database
        {
            get
            {
                if (_database is null)
                {
                    _database = new SQLiteConnection(databasePath: DatabaseConstants.DatabasePath, storeDateTimeAsTicks: true);
                }

                return _database;
            }
        }

        /// <summary>
        /// The get data range, generic method.
        /// </summary>
        public MethodInfo GetDataRangeAsGenericMethod = typeof(MobileDbContext).GetMethods().Single(t => t.IsGenericMethod && t.Name == nameof(GetDataRange));


        /// <summary>
        /// The delete async, generic method.
        /// </summary>
        public MethodInfo DeleteAsyncAsGenericMethod = typeof(MobileDbContext).GetMethods().Single(t => t.IsGenericMethod && t.Name == nameof(DeleteAsync));


        /// <summary>
        /// Initializes a new instance of the <see cref="MobileDbContext"/> class.
        /// </summary>
        public MobileDbContext()
        {
        }


        /// <summary>
        /// Creates the tables.
        /// </summary>
        public virtual void CreateTables()
        {
            // The descriptors come from a reflection scan of the assemblies loaded in the current
            // AppDomain, so entity types in assemblies not yet loaded get no table here.
            var tables = GetTables();

            // sqlite-net's CreateTable creates a missing table and adds missing columns to an
            // existing one, so repeated calls keep existing rows.
            foreach (var entity in tables) { Database.CreateTable(entity.Type); }
        }


        /// <summary>
        /// Creates the table.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual void CreateTable(Type type)
        {
            Database.CreateTable(ty: type);
        }


        /// <summary>
        /// Resets the tables.
        /// </summary>
        public virtual void ResetTables()
        {
            // Only entities whose attribute sets DeleteOnReset are touched; others, such as
            // RadListViewState, keep their rows.
            foreach (var entity in GetTables())
            {
                if (entity.DeleteOnReset)
                {
                    // The table is looked up in this connection's mappings by name, so an entity
                    // whose mapping has not yet been built on the synchronous connection is
                    // skipped rather than dropped.
                    var table = Database.TableMappings.FirstOrDefault(m => m.TableName == entity.TableName);

                    // Dropping then recreating empties the table and rebuilds its schema from the
                    // current entity type.
                    if (table != null) { Database.DropTable(table); Database.CreateTable(entity.Type); }
                }
            }
        }


        /// <summary>
        /// Resets a table to right versus the index.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual bool ResetTable(Type type)
        {
            // GetMapping builds or returns this connection's mapping for the type, which supplies
            // both the table to drop and the type to recreate it from.
            var table = Database.GetMapping(type: type);
            if (table is null) { return false; }
            // Dropping and recreating clears every row, and the table is rebuilt from the current
            // class definition.
            Database.DropTable(table);
            Database.CreateTable(ty: table.MappedType);
            return true;
        }


        /// <summary>
        /// Determines whether the table exists.
        /// </summary>
        /// <param name="type">The type.</param>
        public virtual bool TableExists(Type type)
        {
            // Types without the attribute, or whose direct base type also carries it, yield no
            // descriptor and are reported as missing.
            var entityDescriptor = GetEntityDescriptor(type: type);
            if (entityDescriptor is null) { return false; }

            string tableExistQuery = "SELECT name FROM sqlite_master WHERE type='table' AND name=?";
            // The table name is bound as a parameter; when sqlite_master has no matching row the
            // scalar comes back empty, and the check below treats that as absent.
            string result = Database.ExecuteScalar<string>(tableExistQuery, entityDescriptor.TableName);

            return !string.IsNullOrWhiteSpace(result);
        }


        /// <summary>
        /// Gets the tables.
        /// </summary>
        /// <returns>The tables.</returns>
        public virtual List<EntityDescriptor> GetTables()
        {
            var result = new List<EntityDescriptor>();

            // Picks concrete classes implementing IRadEntity from every type of every loaded
            // assembly; the same scan is repeated on each call.
            var classes = AppDomain.CurrentDomain.GetAssemblies().SelectMany(x => x.GetTypes()).Where(t => typeof(PelroTro.Interfaces.IRadEntity).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract);

            foreach (var type in classes)
            {
                // Classes that implement the interface but lack the attribute are ignored.
                var attributeinstance = type.GetCustomAttribute<RadEntityAttribute>();

                if (attributeinstance is not null)
                {
                    // A class whose direct base type also carries the attribute is skipped, so a
                    // derived entity does not add a second descriptor alongside its base.
                    if (type.BaseType is not null && type.BaseType.GetCustomAttribute<RadEntityAttribute>() is not null) { continue; }

                    result.Add(new EntityDescriptor()
                    {
                        TableName = attributeinstance.Name,
                        Type = type,
                        DeleteOnReset = attributeinstance.DeleteOnReset,
                        ModuleName = attributeinstance.ModuleName,
                        ColorRgb = attributeinstance.ColorRgb,


                    });


                }
            }

            return result;
        }


        /// <summary>
        /// Gets the table.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>A TableEntity?</returns>
        public virtual EntityDescriptor GetTable(string tableName)
        {
            EntityDescriptor? result = null;

            // The argument is compared with the class name, not with the attribute's Name, so
            // callers pass the entity's type name.
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(x => x.GetTypes()).Where(t => typeof(PelroTro.Interfaces.IRadEntity).IsAssignableFrom(t) && !t.IsInterface && !t.IsAbstract).FirstOrDefault(f => f.Name == tableName);

            if (type != default)
            {
                result = GetEntityDescriptor(type: type);

                if (result != null) { PopulateEntityExtraAttributes(table: result); }
            }


            // Returns null when no concrete entity class has that name or the class yields no
            // descriptor; otherwise the descriptor also carries the row count and, where the
            // column exists, the maximum RowVersionNumeric.
            return result!;
        }


        /// <summary>
        /// Gets the entity descriptor.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>A RadEntityDescriptor?</returns>
        private EntityDescriptor? GetEntityDescriptor(Type type)
        {
            var attributeinstance = type.GetCustomAttribute<RadEntityAttribute>();

            if (attributeinstance is not null)
            {
                // Applies the same direct-base rule as GetTables, so both methods agree on which
                // types own a table.
                if (type.BaseType != null && type.BaseType.GetCustomAttribute<RadEntityAttribute>() is not null) { return null; }

                return new EntityDescriptor()
                {
                    TableName = attributeinstance.Name,
                    Type = type,
                    DeleteOnReset = attributeinstance.DeleteOnReset,
                    ModuleName = attributeinstance.ModuleName,
                    ColorRgb = attributeinstance.ColorRgb,
                };
            }

            return null;
        }


        /// <summary>
        /// Populates the entity extra attributes.
        /// </summary>
        /// <param name="table">The table.</param>
        public void PopulateEntityExtraAttributes(EntityDescriptor table)
        {
            if (table is null) { return; }

            string tableName = table.TableName;

            // Only tables already mapped on the synchronous connection get statistics; for an
            // unmapped table, RowCount and MaxRowVersion are left unchanged.
            var mapping = Database.TableMappings.FirstOrDefault(i => i.TableName == tableName);

            if (mapping is not null)
            {
                // The column check ignores case, so a column named rowversionnumeric also triggers
                // the MAX query.
                if (mapping.Columns.Any(w => w.Name.ToLower() == "RowVersionNumeric".ToLower()))
                {
                    table.MaxRowVersion = Database.ExecuteScalar<int>(query: $"SELECT MAX(RowVersionNumeric) FROM [{tableName}]");
                }

                // The table name is wrapped in brackets so names that are keywords or contain
                // spaces still parse.
                table.RowCount = Database.ExecuteScalar<int>(query: $"SELECT COUNT(*) FROM [{tableName}]");
            }
        }

        /// <summary>
        /// Populates the entity extra attributes with ability to speed up.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="mappings">The mappings.</param>
        public void PopulateEntityExtraAttributes(DatabaseTable table, IEnumerable<TableMapping> mappings)
        {
            if (table is null) { return; }

            string tableName = table.TableName;

            // Looks the mapping up in the caller's collection instead of the connection, so a
            // caller checking many tables can fetch the mappings once.
            var mapping = mappings.FirstOrDefault(i => i.TableName == tableName);

            if (mapping is not null)
            {
                if (mapping.Columns.Any(w => w.Name.ToLower() == "RowVersionNumeric".ToLower()))
                {
                    table.MaxRowVersion = Database.ExecuteScalar<int>(query: $"SELECT MAX(RowVersionNumeric) FROM [{tableName}]");
                }

                // The row count goes through the async connection and waits for its result, unlike
                // the MAX query above, which uses the synchronous one.
                table.RowCount = GetTableRowCount(tableName: tableName);
            }
        }


        /// <summary>
        /// Builds a WHERE clause from the filters and returns at most limit rows of T starting at
        /// offset. Filters are grouped by FieldName: conditions on the same field are OR-ed inside
        /// parentheses and the groups are AND-ed. Example: Age GreaterThan 5, Name Contains ab and
        /// Name StartsWith x give " where [Age] &gt; ? and ([Name] like ? or [Name] like ? ) " with
        /// parameters 5, %ab%, x%, since groups are ordered by field name.
        /// </summary>
        public List<T> GetDataRange<T>(string tableName, ObservableCollection<FilterDataModel>? filters, int limit, int offset = 0) where T : new()
        {
            // Stays empty when there are no usable filters, so the query becomes a plain paged
            // SELECT.
            string searchPredicates = "";
            var parameters = new List<object>();

            // Date filters whose value cannot be parsed are left out before the predicates are built.
            var usableFilters = filters?.Where(f => f.FieldType != FilterDataModel.FilterFieldType.DateTime || DateTime.TryParse(f.FilterValue, out _)).ToList();

            if (usableFilters is not null && usableFilters.Count > 0)
            {
                searchPredicates = " where ";

                // Tracks whether an "and " connector is needed before the next field group.
                bool firstSearch = true;

                foreach (var filter in usableFilters.OrderBy(o => o.FieldName).GroupBy(g => g.FieldName))
                {
                    // True when a field has several conditions; these need parentheses so their OR
                    // does not bind to neighbouring AND terms.
                    var groupCount = filter.Count() > 1;

                    if (!firstSearch) { searchPredicates += "and "; } else { firstSearch = false; }

                    if (groupCount) { searchPredicates += "("; }

                    bool firstgroup = true;
                    foreach (var item in filter)
                    {
                        if (!firstgroup) { searchPredicates += "or "; } else { firstgroup = false; }

                        switch (item.FieldType)
                        {
                            case FilterDataModel.FilterFieldType.String:
                                // Field names are concatenated into the SQL in brackets, while
                                // values go through ? parameters; each LIKE pattern gets % on the
                                // side left open.
                                searchPredicates += "[" + item.FieldName + "]";

                                if (item.CriteriaType is FilterDataModel.FilterCriteriaType.Equals) { searchPredicates += " = ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.NotEquals) { searchPredicates += " <> ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.Contains) { searchPredicates += " like ? "; parameters.Add("%" + item.FilterValue + "%"); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.StartsWith) { searchPredicates += " like ? "; parameters.Add(item.FilterValue + "%"); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.EndsWith) { searchPredicates += " like ? "; parameters.Add("%" + item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.NotContains) { searchPredicates += " not like ? "; parameters.Add("%" + item.FilterValue + "%"); }
                                break;

                            case FilterDataModel.FilterFieldType.Integer:
                            case FilterDataModel.FilterFieldType.Number:
                                searchPredicates += "[" + item.FieldName + "]";

                                // Integer and Number share this branch, and the filter's string
                                // value is bound as the parameter.
                                if (item.CriteriaType is FilterDataModel.FilterCriteriaType.Equals) { searchPredicates += " = ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.NotEquals) { searchPredicates += " <> ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.GreaterThan) { searchPredicates += " > ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.GreaterThanOrEquals) { searchPredicates += " >= ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.LessThan) { searchPredicates += " < ? "; parameters.Add(item.FilterValue); }
                                else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.LessThanOrEquals) { searchPredicates += " <= ? "; parameters.Add(item.FilterValue); }
                                break;

                            case FilterDataModel.FilterFieldType.DateTime:
                                // Values that fail to parse were removed before grouping, so no
                                // connector is written for them.
                                if (DateTime.TryParse(item.FilterValue, out var filterTime))
                                {
                                    searchPredicates += "[" + item.FieldName + "] ";

                                    // Dates are compared as tick counts because both connections
                                    // store DateTime as ticks, so the bound value has the same
                                    // form as the stored column.
                                    var ticks = filterTime.Ticks;
                                    if (item.CriteriaType is FilterDataModel.FilterCriteriaType.Equals) { searchPredicates += " = ? "; parameters.Add(ticks); }
                                    else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.NotEquals) { searchPredicates += " <> ? "; parameters.Add(ticks); }
                                    else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.GreaterThan) { searchPredicates += " > ? "; parameters.Add(ticks); }
                                    else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.GreaterThanOrEquals) { searchPredicates += " >= ? "; parameters.Add(ticks); }
                                    else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.LessThan) { searchPredicates += " < ? "; parameters.Add(ticks); }
                                    else if (item.CriteriaType is FilterDataModel.FilterCriteriaType.LessThanOrEquals) { searchPredicates += " <= ? "; parameters.Add(ticks); }
                                }
                                break;

                            case FilterDataModel.FilterFieldType.Boolean:
                                // Any criteria other than IsTrue is treated as false, and the
                                // literal is written into the SQL rather than bound as a
                                // parameter.
                                string value = item.CriteriaType is FilterDataModel.FilterCriteriaType.IsTrue ? "true" : "false";

                                searchPredicates += $"[{item.FieldName}] = {value} ";
                                break;

                            default:
                                break;
                        }
                    }

                    if (groupCount) { searchPredicates += ") "; }
                }
            }

            // Limit and offset are written directly into the statement, and the async query is
            // waited on through Result, so this method runs synchronously.
            var result = DatabaseAsync.QueryAsync<T>($"SELECT * FROM [{tableName}] {searchPredicates} limit {limit} offset {offset}", parameters.ToArray()).Result;

            return result;
        }


        /// <summary>
        /// Gets the table row count.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        public int GetTableRowCount(string tableName)
        {
            // COUNT(*) runs on the async connection and blocks until it returns.
            return DatabaseAsync.ExecuteScalarAsync<int>(query: $"SELECT COUNT(*) FROM [{tableName}]").Result;
        }

        /// <summary>
        /// Deletes the asynchronous.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="record">The record.</param>
        /// <returns>A Task containing the number identifying data objects in the table.</returns>
        public int DeleteAsync<T>(object record) where T : new()
        {
            // Deletes the row matching the record's primary key and returns the number of rows
            // removed, blocking on the async call.
            return DatabaseAsync.DeleteAsync(record).Result;
        }

        /// <summary>
        /// Sets the listview mode.
        /// </summary>
        /// <param name="controlIdentifier">The control identifier.</param>
        /// <param name="layout">The layout.</param>
        public async Task SetListViewState(string controlIdentifier, Components.Lists.RadListViewingMode layout)
        {
            // Upserts keyed on the control identifier: an existing row is updated in place,
            // otherwise a new row is inserted.
            var result = await GetListViewState(controlIdentifier: controlIdentifier);


            if (result is null)
            {
                result = new Models.RadListViewState(controlIdentifier: controlIdentifier, gridLayout: layout);

                await DatabaseAsync.InsertAsync(result);
            }
            else
            {
                // The enum is stored as its integer value, which GetPreferredGridLayout casts
                // back.
                result.GridLayoutId = (int)layout;


                await DatabaseAsync.UpdateAsync(result);
            }
        }


        public async Task<PelroTro.Core.Database.Models.RadListViewState?> GetListViewState(string controlIdentifier)
        {
            // Returns null when no row has this identifier, which SetListViewState uses to choose
            // between insert and update.
            return await DatabaseAsync.Table<Models.RadListViewState>().FirstOrDefaultAsync(s => s.ControlIdentifier == controlIdentifier);
        }




        /// <summary>
        /// Gets the preferred grid layout.
        /// </summary>
        /// <param name="controlIdentifier">The control identifier.</param>
        public virtual async Task<Components.Lists.RadListViewingMode> GetPreferredGridLayout(string controlIdentifier)
        {
            var result = await GetListViewState(controlIdentifier: controlIdentifier);

            // With no stored state, the card layout is used.
            if (result == null) { return Components.Lists.RadListViewingMode.CardLayout; }

            return (Components.Lists.RadListViewingMode)result.GridLayoutId;
        }
    }


    /// <summary>
    /// Attribute shorthand for core entities: it fixes ModuleName to Core and sets a display
    /// colour, leaving the name to the caller, with DeleteOnReset defaulting to true.
    /// </summary>
    public class RadCoreEntity : RadEntityAttribute
    {
        public RadCoreEntity(string name, bool deleteOnReset = true) : base(name: name, deleteOnReset: deleteOnReset)
        {
            ModuleName = "Core";
            ColorRgb = "#7FFFD4";
        }
    }
}
