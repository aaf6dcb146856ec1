/*
 * Maps each provider contract interface to its client class in the dependency injection container.
 * Six clients are built by factory lambdas that attach the IProviderServiceHelper, and two are
 * constructed by the container itself.
 */
using PelroTro.Multi.Providers.Contracts.Dispatching;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Settings;
using PelroTro.Multi.Providers.CallaRa.Services;
using PelroTro.Multi.Providers.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Multi.Providers.CallaRa.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the provider's clients as singletons, so one instance per client lives for the
        /// whole container. The program registers the IProviderServiceHelper they are built from.
        /// </summary>
        public static void AddCallaRaProvider(this IServiceCollection services)
        {
            services.AddSingleton<ILoginClient>(s => WithHelper(new LoginClient(), s));
            services.AddSingleton<IMasterDataClient>(s => WithHelper(new MasterDataClient(), s));
            services.AddSingleton<IPalletClient>(s => WithHelper(new PalletClient(), s));
            services.AddSingleton<IAppSettingsClient>(s => WithHelper(new AppSettingsClient(), s));
            services.AddSingleton<IPackingClient>(s => WithHelper(new PackingClient(), s));
            services.AddSingleton<IDispatchingClient>(s => WithHelper(new DispatchingClient(), s));
            // These two are built by the container through their constructors; PrintingClient
            // receives the IProviderServiceHelper as a constructor argument instead of through
            // WithHelper.
            services.AddSingleton<ILocationsClient, LocationsClient>();
            services.AddSingleton<IPrintingClient, PrintingClient>();

        }

        /// <summary>
        /// Sets Helper on the new client from the container before handing it back, so the client
        /// is only exposed with its helper attached; GetRequiredService throws
        /// InvalidOperationException if no IProviderServiceHelper is registered.
        /// </summary>
        private static T WithHelper<T>(T client, IServiceProvider services) where T : CallaRaProviderClient
        {
            client.Helper = services.GetRequiredService<IProviderServiceHelper>();
            return client;
        }
    }
}
