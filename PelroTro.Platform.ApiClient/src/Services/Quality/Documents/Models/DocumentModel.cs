/*
 * Holds one document's id, name, description, file type, deletion time and raw bytes. The strings
 * default to empty.
 */
namespace PelroTro.Platform.ApiClient.Services.Quality.Documents.Models;
public class DocumentModel
{
    public int Id { get; set; }

    public string FileName { get; set; } = String.Empty;

    public string Description { get; set; } = String.Empty;

    public string FileType { get; set; } = String.Empty;

    public DateTime? DeletedDateTime { get; set; }

    public byte[]? Content { get; set; }
}
