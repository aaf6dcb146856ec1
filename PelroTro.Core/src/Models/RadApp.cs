using PelroTro.Core.Persistence;

namespace PelroTro.Core.Models;

public static class RadApp
{
    /// <summary>
    /// The app's database, set by MainPage at start-up.
    /// </summary>
    public static MobileDbContext DbContext { get; set; } = null!;
}
