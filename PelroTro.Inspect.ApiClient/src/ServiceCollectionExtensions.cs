/*
 * Registers the login, master-data and sync-data API clients with the dependency-injection
 * container, so the application resolves each one through its interface.
 */
using PelroTro.Inspect.ApiClient.Services.Login;
using PelroTro.Inspect.ApiClient.Services.MasterData;
using PelroTro.Inspect.ApiClient.Services.SyncData;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Inspect.ApiClient
{
    public static class ServiceCollectionExtensions
    {
        public static void AddInspectApiClientServices(this IServiceCollection services)
        {
            // A singleton is built once per service provider, so every consumer shares that
            // client's HttpClient and any BaseUrl value set on it.
            services.AddSingleton<ILoginClient, LoginClient>();
            services.AddSingleton<IMasterDataClient, MasterDataClient>();
            services.AddSingleton<ISyncDataClient, SyncDataClient>();
        }
    }
}
