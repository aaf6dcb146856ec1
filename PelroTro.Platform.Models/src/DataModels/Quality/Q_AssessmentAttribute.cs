/*
 * Q_AssessmentAttribute is a SQLite row that holds one attribute value of an assessment, looked up
 * by the indexed AssessmentId, AttributeTypeId and AssessmentTypeToAttributeTypeId columns. It has
 * one nullable column for each kind of value (boolean, date, lookup, numeric, text), plus string
 * forms for display and for the value first entered. Q_AssessmentAttributeLookupValue carries no
 * table attribute. Its instances live in the attribute's ValueLookups list, which SQLite skips.
 */
using System;
using System.Collections.Generic;
using PelroTro.Interfaces.Models;
using PelroTro.Platform.Models.DataModels.Quality.Database;
using SQLite;

namespace PelroTro.Platform.Models.DataModels.Quality
{
    [RadQualityEntity("Q_AssessmentAttribute", true)]
    public class Q_AssessmentAttribute : RadEntityBase
    {
        #region Local Fields

        /// <summary>
        /// AutoIncrement means SQLite assigns this id on insert, so new rows are inserted with Id
        /// left at 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int AssessmentId { get; set; }

        [Indexed]
        public int AttributeTypeId { get; set; }

        /// <summary>
        /// Defaults to empty rather than null so string comparisons need no null check.
        /// </summary>
        public string LookupCode { get; set; } = string.Empty;

        [Indexed]
        public int AssessmentTypeToAttributeTypeId { get; set; }

        public int ControlType { get; set; }

        /// <remarks>
        /// This field is for read-only display only - will be always be stored in rider format
        /// </remarks>
        public string ReportingValueAsString { get; set; } = string.Empty;

        public string OriginalValueAsString { get; set; } = string.Empty;

        public bool? ValueBoolean { get; set; }

        public DateTime? ValueDateTime { get; set; }

        public string? ValueLookup { get; set; }

        public int? ValueLookupId { get; set; }

        public int? ProviderValueId { get; set; }

        /// <summary>
        /// [Ignore] keeps this list out of the table, so its contents are not stored by SQLite with
        /// the row; ValueLookupsAsJson is the string column beside it.
        /// </summary>
        [Ignore]
        public List<Q_AssessmentAttributeLookupValue> ValueLookups { get; set; } = new List<Q_AssessmentAttributeLookupValue>();

        public string ValueLookupsAsJson { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, unlike ValueLookupsAsJson, so an unset value reads back as null rather than
        /// empty.
        /// </summary>
        public string? ValuesLookup { get; set; }

        public string? ValueLookupIds { get; set; }

        public decimal? ValueNumeric { get; set; }

        public string? ValueText { get; set; }

        public string? ValueTextSelect { get; set; }

        public int WebAttributeId { get; set; }

        public string? Blob { get; set; }
        #endregion Web Fields
    }

    /// <summary>
    /// Embedded object that is stored as json in assessment's attribute, which allows more data to be stored against it
    /// </summary>
    public class Q_AssessmentAttributeLookupValue
    {
        public int Id { get; set; }

        public int? WebId { get; set; }

        public int? ValueLookupId { get; set; }

        public int? ProviderValueId { get; set; }

        public string? ReportingValueAsString { get; set; }

        /// <summary>
        /// Set from the local clock when the object is constructed, not in UTC.
        /// </summary>
        public DateTime CreatedDateTime { get; set; } = DateTime.Now;

        public DateTime? DeletedDateTime { get; set; }

        /// <summary>
        /// Held as a string that defaults to empty.
        /// </summary>
        public string RowVersion { get; set; } = string.Empty;

        public long? RowVersionNumeric { get; set; }
        public string? ValueTextSelect { get; set; }
    }
}
