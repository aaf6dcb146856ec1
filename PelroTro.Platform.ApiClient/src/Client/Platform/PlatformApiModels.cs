/*
 * Shapes for the platform side of the API: the sign-in request and reply, the permission list,
 * settings, text and message replacements, translation languages and documents. They hold only
 * auto-properties with no initializers, so every string, array and list is null and every number
 * is zero until a caller or deserializer sets it.
 */
namespace PelroTro.Platform.ApiClient.Client.Platform;

internal class LoginCredentials
{
    public string Username { get; set; }
    public string Password { get; set; }
}

internal class LoginResponse
{
    public string Token { get; set; }
    /// <summary>
    /// PersonId is a non-nullable int, so a reply that leaves it out reads as 0.
    /// </summary>
    public int PersonId { get; set; }
    public string FullName { get; set; }
}

internal class PermissionsResponse
{
    public List<string> UiPermissions { get; set; }
}

/// <summary>
/// A user or application setting.
/// </summary>
internal class SettingModel
{
    public string ModuleName { get; set; }
    public string KeyName { get; set; }
    public string KeyValue { get; set; }
    public string DataType { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class TextReplacementModel
{
    public int TextReplacementId { get; set; }
    public int? TranslationLanguageId { get; set; }
    public string In { get; set; }
    public string Out { get; set; }
    /// <summary>
    /// DeletedDateTime is not nullable here, so an unset value is DateTime.MinValue rather than
    /// null. DocumentApiModel below uses DateTime? instead, so there an unset value is null.
    /// </summary>
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class MessageReplacementModel
{
    public int MessageReplacementId { get; set; }
    public int? TranslationLanguageId { get; set; }
    public string Code { get; set; }
    public string Message { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class TranslationLanguageModel
{
    public int TranslationLanguageId { get; set; }
    public string TranslationLanguageDescription { get; set; }
    public DateTime DeletedDateTime { get; set; }
    public byte[] RowVersion { get; set; }
    public long? RowVersionNumeric { get; set; }
}

internal class DocumentApiModel
{
    public int DocumentId { get; set; }
    public string DocumentName { get; set; }
    public string DocumentDescription { get; set; }
    public string FileType { get; set; }
    public byte[] DocumentData { get; set; }
    public DateTime? DeletedDateTime { get; set; }
}
