/*
 * Collects filter conditions keyed by parameter name and turns them into a WHERE clause with
 * positional "?" placeholders and a matching array of values. Add stores each condition once per
 * key, and the date helpers build on it. ToString and BuildParameters walk the same dictionary, so
 * placeholders and values line up as long as nothing is added between the two calls.
 */
using PelroTro.Core.Common;
using PelroTro.Interfaces.Extensions;
using System.Collections;

namespace PelroTro.Core.Database.Filtering;

public class FilterArguments
{
    public enum LogicalOperatorIndex { And = 0, Or = 1 };

    public int Count => _items.Count;

    public string TableName { get; set; }

    /// <summary>
    /// Keyed by parameter alias, so a second condition under an existing key is skipped and the
    /// first one stays.
    /// </summary>
    private Dictionary<string, FilterValue> _items = [];

    public class FilterValue
    {
        public LogicalOperatorIndex LogicalOperator { get; set; }
        public string ComparisonOperator { get; set; } = "=";
        public string TableName { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public object Value { get; set; } = string.Empty;
    }

    #region constructors

    public FilterArguments(string tableName)
    {
        TableName = tableName;
    }

    public FilterArguments(Type dtoType)
    {
        TableName = Utils.GetTableName(dtoType);
    }

    #endregion

    #region methods

    public void Add(string fieldName, object value,
        string comparisonOperator = "=",
        LogicalOperatorIndex logicalOperator = LogicalOperatorIndex.And,
        string paramAlias = "",
        string tableName = "")
    {
        if (string.IsNullOrEmpty(paramAlias))
        {
            paramAlias = fieldName;
        }
        // The alias already equals fieldName when none was given, so this yields an empty key only
        // when fieldName is also null.
        var parameterName = paramAlias ?? "";
        if (!_items.ContainsKey(parameterName))
        {
            var tn = tableName;
            // A blank table name falls back to this instance's TableName.
            if (string.IsNullOrWhiteSpace(tn))
            {
                tn = TableName;
            }
            _items.Add(parameterName, new FilterValue()
            {
                ComparisonOperator = comparisonOperator,
                LogicalOperator = logicalOperator,
                Value = value,
                FieldName = fieldName,
                TableName = tn
            });
        }
    }

    public void Clear()
    {
        _items.Clear();
    }

    public void AddDateRangeBetween(string fieldName, DateTime date1, DateTime date2)
    {
        // The inputs may come in either order and their times are dropped. For 14:00 on the later
        // day and 09:00 on the earlier day, d1 is the earlier day at midnight and d2 becomes the
        // later day at 23:59:59.
        var d1 = date1.Date < date2.Date ? date1.Date : date2.Date;
        var d2 = date1.Date > date2.Date ? date1.Date : date2.Date;
        d2 = d2.AddDays(1).AddSeconds(-1);
        AddDateRange(fieldName, d1, d2);
    }

    public void AddDateRange(string fieldName, DateTime fromDate, DateTime toDate)
    {
        // The aliases fieldName+"From" and fieldName+"To" let both bounds on one field live side
        // by side in the dictionary.
        Add(fieldName, fromDate, ">=", LogicalOperatorIndex.And, fieldName + "From");
        Add(fieldName, toDate, "<=", LogicalOperatorIndex.And, fieldName + "To");
    }

    public override string ToString()
    {
        var whereText = string.Empty;
        foreach (var item in _items)
        {
            // The first condition opens the clause, so its logical operator is never written.
            if (whereText.Length == 0)
            {
                whereText += " WHERE ";
            }
            else
            {
                whereText += $" {item.Value.LogicalOperator} ";
            }

            if (item.Value.Value is IList)
            {
                // Each element gets one placeholder. An empty list gives "IN ()" and adds no
                // parameters.
                var parameters = ((IList)item.Value.Value).AsList<object>().Select(i => "?").ToArray();
                whereText += $"{item.Value.TableName}.{item.Value.FieldName} IN (" + string.Join(",", parameters) + ")";
            }
            else
            {
                whereText += $"{item.Value.TableName}.{item.Value.FieldName} {item.Value.ComparisonOperator} ?";
            }
        }
        return whereText;
    }

    public string AsWhereText()
    {
        return ToString();
    }

    public object[] BuildParameters()
    {
        var parameters = new List<object>();
        foreach (var item in _items)
        {
            if (item.Value.Value is IList)
            {
                // List elements are added in order, matching the placeholders written by ToString.
                foreach (var value in ((IList)item.Value.Value).AsList<object>())
                {
                    parameters.Add(value);
                }
            }
            else
            {
                parameters.Add(item.Value.Value);
            }
        }
        return parameters.ToArray();
    }

    #endregion
}
