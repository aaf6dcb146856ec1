/*
 * Registers the VeltaTix provider's client classes against the provider contract interfaces in a
 * Microsoft dependency-injection container. Seven are built by factories that create the client
 * and hand it the container's IProviderServiceHelper through WithHelper. The last two are left for
 * the container to construct.
 */
using PelroTro.Multi.Providers.Contracts.Dispatching;
using PelroTro.Multi.Providers.Contracts.Locations;
using PelroTro.Multi.Providers.Contracts.Login;
using PelroTro.Multi.Providers.Contracts.MasterData;
using PelroTro.Multi.Providers.Contracts.Ordering;
using PelroTro.Multi.Providers.Contracts.Packing;
using PelroTro.Multi.Providers.Contracts.Pallets;
using PelroTro.Multi.Providers.Contracts.Printing;
using PelroTro.Multi.Providers.Contracts.Receipting;
using PelroTro.Multi.Providers.VeltaTix.Services;
using PelroTro.Multi.Providers.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Multi.Providers.VeltaTix.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the provider's clients as singletons. The program registers the
        /// IProviderServiceHelper they are built from.
        /// </summary>
        public static void AddVeltaTixProvider(this IServiceCollection services)
        {
            // These are singletons, so each factory runs once, when its interface is first
            // resolved.
            services.AddSingleton<ILoginClient>(s => WithHelper(new LoginClient(), s));
            services.AddSingleton<IMasterDataClient>(s => WithHelper(new MasterDataClient(), s));
            services.AddSingleton<IPalletClient>(s => WithHelper(new PalletClient(), s));
            services.AddSingleton<IPackingClient>(s => WithHelper(new PackingClient(), s));
            services.AddSingleton<IPrintingClient>(s => WithHelper(new PrintingClient(), s));
            services.AddSingleton<IDispatchingClient>(s => WithHelper(new DispatchingClient(), s));
            services.AddSingleton<IReceiptingClient>(s => WithHelper(new ReceiptingClient(), s));
            // The container builds these two itself, so they do not pass through WithHelper.
            services.AddSingleton<ILocationsClient, LocationsClient>();
            services.AddSingleton<IOrderingService, OrderingClient>();
        }

        /// <summary>
        /// The constraint limits this to VeltaTixProviderClient types. GetRequiredService throws
        /// when no IProviderServiceHelper is registered, at the client's first resolve.
        /// </summary>
        private static T WithHelper<T>(T client, IServiceProvider services) where T : VeltaTixProviderClient
        {
            client.Helper = services.GetRequiredService<IProviderServiceHelper>();
            return client;
        }
    }
}
