/*
 * Orchard record holding site, contact, access and biosecurity details plus progress flags, stored
 * as a SQLite row. Its OrchardSampleID is the value the hazard, map and maturity area rows carry
 * to link back to it.
 */
using PelroTro.Inspect.Models.Attributes;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Inspect.Models.DataModels;

[RadInspectEntity("OrchardSample")]
public class OrchardSample : RadEntityBase
{
    [PrimaryKey, AutoIncrement]
    public int OrchardSampleID { get; set; }
    public string? Kpin { get; set; }
    public string? OrchardName { get; set; }
    public string? OrchardAddress { get; set; }
    public string? PrimaryContactName { get; set; }
    public string? PrimaryContactPhone { get; set; }
    /// <summary>
    /// The GPS location is one string, not separate numeric coordinates.
    /// </summary>
    public string? OrchardGPSLocation { get; set; }
    public string? SiteAccessInformation { get; set; }
    public string? AccessRequirements { get; set; }
    public string? BioSecurityRequirements { get; set; }
    public int SortOrder { get; set; }
    /// <summary>
    /// Held as text, like DownloadedDate on MaturityAreaSample.
    /// </summary>
    public string? DownloadedDate { get; set; }
    /// <summary>
    /// Entry and exit are separate flags, so any mix of the two can be stored.
    /// </summary>
    public bool OrchardEntered { get; set; }
    public bool OrchardExited { get; set; }
    public bool IsCompleted { get; set; }
    public bool ToDelete { get; set; }
    public string? CollectorName { get; set; }
    public bool Processed { get; set; }
    public bool OrchardHasDogsOnProperty { get; set; }
}
