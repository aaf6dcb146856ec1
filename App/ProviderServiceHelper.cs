using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using PelroTro.Multi.Providers.Contracts;
using PelroTro.Multi.Providers.Interfaces;

namespace PelroTro.App;

/// <summary>
/// The program's part of the provider clients: a provider's server address is the setting
/// "{provider}ApiAddress" (e.g. CallaRaApiAddress = http://127.0.0.1:5080/callara), its token the
/// one its login kept in ProviderInfo, and the requests name this device.
/// </summary>
public class ProviderServiceHelper : IProviderServiceHelper
{
    public ProviderServiceHelper()
    {
        ProviderInfo.DeviceName = DeviceInfo.Current.Name;
    }

    public string GetBaseAddress(SystemProvider provider) => Preferences.Default.Get(provider + "ApiAddress", string.Empty);

    public string GetToken(SystemProvider provider) => ProviderInfo.Token;
}
