/*
 * Hazard noted against one orchard sample, stored as a SQLite row linked through OrchardSampleID
 * to its OrchardSample.
 */
using PelroTro.Inspect.Models.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;
using System;

namespace PelroTro.Inspect.Models.DataModels;

[RadInspectEntity("OrchardHazard")]
public class OrchardHazard : RadEntityBase
{
    [PrimaryKey, AutoIncrement]
    public int OrchardHazardID { get; set; }
    public int OrchardSampleID { get; set; }
    public string? Hazard { get; set; }
    public string? Severity { get; set; }
    public string? HazardDescriptionAndLoction { get; set; }
    public string? HazardControl { get; set; }
    public string? Blocks { get; set; }
    public bool ToDelete { get; set; }
    /// <summary>
    /// Not nullable, so a row created without a time holds DateTime.MinValue.
    /// </summary>
    public DateTime CreatedDateTime { get; set; }
}
