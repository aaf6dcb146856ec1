/*
 * SQLite entity for a device user. It holds a user name, password hash, access and refresh tokens,
 * permissions and a serialized info string, all defaulting to empty, and it is flagged
 * IsSensitive.
 */
using System;
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Interfaces.Models;
using SQLite;
using DateTime = System.DateTime;

namespace PelroTro.Core.Persistence.Entities;

[RadCoreEntity("DeviceUser", deleteOnReset: true, IsSensitive = true)]
public class DeviceUser : RadEntityBase
{
    [AutoIncrement, PrimaryKey] public int Id { get; set; }
    public string UserName { get; set; } = string.Empty;
    public string PasswordHash { get; set; } = string.Empty;
    public string AccessToken { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;
    /// <summary>
    /// Nullable, so a row can hold no expiry at all.
    /// </summary>
    public DateTime? AccessTokenExpiry { get; set; }
    public string Permissions { get; set; } = string.Empty;
    public string SerializedInfo { get; set; } = string.Empty;
}
