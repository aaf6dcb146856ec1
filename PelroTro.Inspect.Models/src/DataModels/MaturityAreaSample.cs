/*
 * One maturity area sample inside an orchard sample, stored as a SQLite row whose OrchardSampleID
 * matches the key of its parent OrchardSample. The attribute registers the table under the name
 * MaturityAreaSample in the Inspect module.
 */
using PelroTro.Inspect.Models.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;
using System;

namespace PelroTro.Inspect.Models.DataModels;

[RadInspectEntity("MaturityAreaSample")]
public class MaturityAreaSample : RadEntityBase
{
    /// <summary>
    /// sqlite-net fills this key when the row is inserted.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int MaturityAreaSampleID { get; set; }
    public int OrchardSampleID { get; set; }
    public string? MaturityAreaName { get; set; }
    public string? Variety { get; set; }
    public string? GrowingMethod { get; set; }
    public string? SampleNumber { get; set; }
    public string? SampleTypeDescription { get; set; }
    public int SampleSize { get; set; }
    public string? SampleComment { get; set; }
    public string? BlocksFruitDescription { get; set; }
    public DateTime? CollectionDate { get; set; }
    public string? TestingServiceProvider { get; set; }
    public DateTime? LastModifiedDateTime { get; set; }
    public bool IsCompleted { get; set; }
    /// <summary>
    /// Held as text, unlike the nullable DateTime fields around it.
    /// </summary>
    public string? DownloadedDate { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public bool ToDelete { get; set; }
    public bool Scanned { get; set; }
}
