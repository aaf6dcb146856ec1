using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Settings;
using PelroTro.Multi.Providers.CallaRa.Services;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Multi.Providers.CallaRa.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the provider's clients as singletons, so one instance per client lives for the
        /// whole container.
        /// </summary>
        public static void AddCallaRaProvider(this IServiceCollection services)
        {
            services.AddSingleton<ILoginClient, LoginClient>();
            services.AddSingleton<IMasterDataClient, MasterDataClient>();
            services.AddSingleton<IPalletClient, PalletClient>();
            services.AddSingleton<IAppSettingsClient, AppSettingsClient>();

        }
    }
}
