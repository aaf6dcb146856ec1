namespace PelroTro.Core.Services.Orientation;

public static class DeviceOrientation
{
    /// <summary>
    /// The registered orientation service, set by MainPage at start-up; null when none is registered.
    /// </summary>
    public static IDeviceOrientation? Current { get; set; }
}
