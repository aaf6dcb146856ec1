/*
 * Registers the persistence services as singletons: MobileDbContext, DbConnector and
 * SecureDbContext by their own types, plus the caller's context and migrator types.
 */
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Abstraction;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Core.Persistence;

public static class MauiAppBuilderExtensions
{
    
    public static void AddPersistence(this MauiAppBuilder builder, Type dbContextType,Type dbMigratorType)
    {
        builder.Services.AddSingleton(typeof(MobileDbContext));
        // Even when dbContextType is MobileDbContext, this registration builds its own instance,
        // apart from the one above.
        builder.Services.AddSingleton(typeof(IDbContext), dbContextType);
        builder.Services.AddSingleton(typeof(IDbMigrator), dbMigratorType);
        builder.Services.AddSingleton<Databases.DbConnector>();
        builder.Services.AddSingleton<Databases.SecureDbContext>();
    }
}
