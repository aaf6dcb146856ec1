/*
 * Fetches the Dalladex application settings through the generated API client and turns each
 * returned model into an AppSetting for callers of IAppSettingsClient.
 */
namespace PelroTro.Multi.Providers.CallaRa.Services;

using PelroTro.Multi.Providers.Contracts.Settings;
using PelroTro.Multi.Providers.DataModels;
using PelroTro.Multi.Providers.CallaRa.ApiClient;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

internal class AppSettingsClient : CallaRaProviderClient, IAppSettingsClient
{
    public async Task<List<AppSetting>> GetSettings()
    {
        var client = new MobileApplicationSettingsClient(GetHttpClient());
        var response = await SendAsync<ICollection<DalladexApplicationSettingsModel>>(client.MobileApplicationSettings_GetDalladexApplicationSettingsAsync, true);
        // The response is checked before GetResponse is read below.
        response.ThrowIfError();

        // Maps each returned model to one AppSetting, field by field, in the order the collection
        // enumerates; an empty collection gives an empty list.
        return response.GetResponse()
            .Select(r => new AppSetting
            {
                Key = r.KeyName,
                Value = r.KeyValue,
                ValueBool = r.KeyBool,
                ValueDate = r.KeyDateTime
            })
            .ToList();
    }
}
