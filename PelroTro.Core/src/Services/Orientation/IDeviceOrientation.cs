namespace PelroTro.Core.Services.Orientation;

/// <summary>
/// Locks the screen's orientation; a platform that can do so registers one.
/// </summary>
public interface IDeviceOrientation
{
    void LockOrientation(DeviceOrientationEnum orientation);
}

public enum DeviceOrientationEnum
{
    Portrait
}
