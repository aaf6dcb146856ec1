namespace PelroTro.Core.Common;

public static class Utils
{
    /// <summary>
    /// True when the device itself is a phone, whatever its window size.
    /// </summary>
    public static bool IsPhone() => DeviceInfo.Idiom == DeviceIdiom.Phone;
}
