/*
 * SQLite entity implementing IStoredAttachment: an attachment's file and thumbnail paths, a
 * content type that defaults to Image, and a creation date that may be null.
 */
using PelroTro.Interfaces;
using PelroTro.Interfaces.Models;

namespace PelroTro.Core.Persistence.Entities;

using PelroTro.Core.Persistence.Abstraction;
using SQLite;

[RadCoreEntity("StoredAttachment", deleteOnReset: true)]
public class StoredAttachment : RadEntityBase, IStoredAttachment
{
    [PrimaryKey, AutoIncrement] public int Id { get; set; }
    public StoredAttachmentContentType ContentType { get; set; } = StoredAttachmentContentType.Image;
    public string FilePath { get; set; } = string.Empty;
    public string ThumbnailPath { get; set; } = string.Empty;
    public DateTime? CreatedDate { get; set; }
}
