/*
 * Read-only attachment details: an integer id, a content type and an optional creation date.
 */
namespace PelroTro.Interfaces
{
    public interface IStoredAttachment
    {
        int Id { get; }

        StoredAttachmentContentType ContentType { get; }

        DateTime? CreatedDate { get; }
    }
}
