/*
 * Map image record for one orchard sample, stored in SQLite and also usable as an
 * IOrchardMapImage.
 */
using PelroTro.Inspect.Models.Attributes;
using PelroTro.Inspect.Models.Interfaces;
using PelroTro.Interfaces.Models;
using SQLite;

namespace PelroTro.Inspect.Models.DataModels;

[RadInspectEntity("OrchardMap")]
public class OrchardMap : RadEntityBase, IOrchardMapImage
{
    [PrimaryKey, AutoIncrement]
    public int OrchardMapID { get; set; }
    public string OrchardMapFileName { get; set; }
    /// <summary>
    /// Cased Id rather than ID, unlike the link property on the hazard and maturity area entities.
    /// </summary>
    public int OrchardSampleId { get; set; }
    public bool ToDelete { get; set; }
    public string ImagePath { get; set; }
    public string ThumbnailPath { get; set; }
    public int StoredAttachmentId { get; set; }
}
