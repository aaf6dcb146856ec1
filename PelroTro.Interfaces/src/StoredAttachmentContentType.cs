/*
 * Kinds of attachment content, with Undefined as the zero value.
 */
namespace PelroTro.Interfaces
{
    public enum StoredAttachmentContentType
    {
        Undefined = 0,
        Image = 1,
        Other = 2
    }
}
