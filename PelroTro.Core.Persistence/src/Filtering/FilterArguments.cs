/*
 * Collects named filter conditions for one table and renders them as a SQL WHERE clause with ?
 * placeholders, plus a matching array of parameter values. ToString and BuildParameters walk the
 * same collection, so placeholders and values line up; call both after the last Add.
 */
using PelroTro.Interfaces.Extensions;
using System.Collections;
using System.Reflection;

namespace PelroTro.Core.Persistence.Filtering;

// Унифицированные аргументы фильтрации
public class FilterArguments
{
    
    public enum LogicalOperatorIndex
    {
        And,
        Or
    }

    public class FilterValue
    {
        public LogicalOperatorIndex LogicalOperator { get; set; }
        public string ComparisonOperator { get; set; } = "=";
        public string TableName { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public object Value { get; set; } = string.Empty;
    }

    /// <summary>
    /// Keyed by parameter alias; an Add whose alias already exists is ignored, so the first
    /// condition stays in place.
    /// </summary>
    private Dictionary<string, FilterValue> _items = [];
    public int Count => _items.Count;
    public string TableName { get; set; }

    public FilterArguments(string tableName)
    {
        TableName = tableName;
    }

    /// <summary>
    /// Takes the name from the type's SQLite Table attribute; without one the name is empty and
    /// conditions render as ".Field = ?".
    /// </summary>
    public FilterArguments(Type dtoType)
    {
        var attribute = dtoType.GetCustomAttribute<SQLite.TableAttribute>();
        TableName = attribute?.Name ?? string.Empty;
    }

    public void Add(string fieldName, object value, string comparisonOperator = "=", LogicalOperatorIndex logicalOperator = LogicalOperatorIndex.And, string paramAlias = "", string tableName = "")
    {

        // The alias defaults to the field name, so filtering one field twice needs distinct
        // aliases, as AddDateRange supplies.
        if (string.IsNullOrEmpty(paramAlias))
            paramAlias = fieldName;

        var alias = paramAlias ?? ""; 
        if (!_items.ContainsKey(alias))
        {
            var tn = tableName;
            if (string.IsNullOrWhiteSpace(tn))
                tn = TableName;
            _items.Add(alias, new FilterValue
            {
                ComparisonOperator = comparisonOperator,
                LogicalOperator = logicalOperator,
                Value = value,
                FieldName = fieldName,
                TableName = tn
            });
        }

    }

    public void Clear() => _items.Clear();

    public void AddDateRangeBetween(string fieldName, DateTime date1, DateTime date2)
    {
        // Days D+2 and D in either order give lower D at 00:00 and, after the next lines, upper
        // D+2 at 23:59:59, covering both whole days.
        DateTime lower = date1.Date < date2.Date ? date1.Date : date2.Date;
        DateTime upper = date1.Date > date2.Date ? date1.Date : date2.Date;

        upper = upper.AddDays(1).AddSeconds(-1);

        AddDateRange(fieldName, lower, upper);
    }

    public void AddDateRange(string fieldName, DateTime fromDate, DateTime toDate)
    {
        Add(fieldName, fromDate, ">=", LogicalOperatorIndex.And, $"{fieldName}From");
        Add(fieldName, toDate, "<=", LogicalOperatorIndex.And, $"{fieldName}To");
    }

    public override string ToString()
    {
        var whereClause = string.Empty;
        foreach (var item in _items)
        {
            // The first condition's LogicalOperator is never emitted; each later one is prefixed
            // by its enum name, And or Or.
            if (whereClause.Length == 0)
                whereClause += " WHERE ";
            else
                whereClause += $" {item.Value.LogicalOperator} ";

            // A list expands to one placeholder per element, so three values give "IN (?,?,?)"; a
            // string is not an IList and stays one value.
            if (item.Value.Value is IList)
            {
                var paramsArray = ((IList)item.Value.Value).AsList<object>().Select(i => "?").ToArray();
                whereClause += item.Value.TableName + "." + item.Value.FieldName + " IN (" + string.Join(",",
                    paramsArray) + ")";
            }
            else
                whereClause += item.Value.TableName + "." + item.Value.FieldName + " " +
                       item.Value.ComparisonOperator + " ?";
        }

        return whereClause;
    }

    public string AsWhereText()
    {
        return ToString();
    }


/// <summary>
/// Flattens list values element by element, in the same order ToString emitted their placeholders.
/// </summary>
public object[] BuildParameters()
{
    var parameters = new List<object>();

        foreach (var item in _items)
        {
            if (item.Value.Value is IList list)
            {
                foreach (var ls in list.AsList<object>())
                {
                    parameters.Add(ls);
                }
            }
            else
                parameters.Add(item.Value.Value);
        }

    return parameters.ToArray();
    }
}
