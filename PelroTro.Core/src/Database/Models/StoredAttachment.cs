/*
 * Declares the stored attachment entity, registered as a core table that is cleared on reset; each
 * row holds an auto-numbered id, an optional creation time, a content type defaulting to image,
 * and file and thumbnail paths.
 */
using PelroTro.Core.Database.Models;
using SQLite;

namespace PelroTro.Core.Database.Models;

[RadCoreEntity(nameof(StoredAttachment), true)]
internal class StoredAttachment : PelroTro.Interfaces.Models.RadEntityBase, PelroTro.Interfaces.IStoredAttachment
{
    public StoredAttachment()
    {
    }

    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public DateTime? CreatedDate { get; set; }

    public PelroTro.Interfaces.StoredAttachmentContentType ContentType { get; set; } = PelroTro.Interfaces.StoredAttachmentContentType.Image;

    public string FilePath { get; set; } = string.Empty;

    public string ThumbnailPath { get; set; } = string.Empty;
}
