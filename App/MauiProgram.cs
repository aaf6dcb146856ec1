using System.Runtime.CompilerServices;
using PelroTro.Core.Features.Home;
using PelroTro.Core.Features.JobsViewer;
using PelroTro.Core.Features.JobsViewer.ViewModels;
using PelroTro.Core.Features.Login;
using PelroTro.Core.Features.Settings;
using PelroTro.Core.Pages;
using PelroTro.Core.Persistence;
using PelroTro.Core.Services.Navigation;
using PelroTro.Core.Work;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Work.Jobs.Registry;
using PelroTro.Inspect.ApiClient;
using PelroTro.Inspect.ApiClient.Interfaces;
using PelroTro.Inspect.Models.DataModels;
using PelroTro.Interfaces;
using PelroTro.Multi.Providers.CallaRa.Extensions;
using PelroTro.Multi.Providers.Interfaces;
using PelroTro.Multi.Providers.VeltaTix.Extensions;
using PelroTro.Platform.ApiClient.Extensions;
using PelroTro.Platform.ApiClient.Interfaces;
using PelroTro.Platform.Localization;
using PelroTro.Platform.Localization.Interfaces;
using PelroTro.Platform.Models.DataModels;
using SQLite;

namespace PelroTro.App;

public static class MauiProgram
{
    /// <summary>
    /// SQLite with ciphers (SQLite3 Multiple Ciphers) as the whole program's SQLite, so the key
    /// SecureDbContext gives encrypts secure.db3; a database opened without a key stays plain SQLite.
    /// sqlite-net sets its own provider in SQLiteConnection's type initializer: that runs first, so
    /// it does not replace this one. Before any database opens (the tests call it before theirs).
    /// </summary>
    public static void UseSqliteWithCiphers()
    {
        RuntimeHelpers.RunClassConstructor(typeof(SQLiteConnection).TypeHandle);
        SQLitePCL.Batteries_V2.Init();
    }

    public static MauiApp CreateMauiApp()
    {
        UseSqliteWithCiphers();
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        builder.AddPersistence(typeof(MobileDbContext), typeof(AppDbMigrator));
        // SetupDatabases makes tables for the entities of loaded assemblies only: load the model
        // parts that no code has used yet when MainPage sets the databases up.
        _ = new[] { typeof(InspectEvent).Assembly, typeof(TranslationLanguage).Assembly };
        // The program defines no job of its own.
        builder.AddJobs(new JobsOptions { Jobs = [] });

        var services = builder.Services;
        services.AddTransient<MainPage>();
        services.AddTransient<ErrorPage>();
        services.AddTransient<JobsViewerViewModel>();
        services.AddTransient<JobsViewerPage>();
        services.AddTransient<ResetApiPage>();
        services.AddTransient<LoginPage>();
        services.AddTransient<HomePage>();
        services.AddSingleton<IRadNavigator, RadNavigator>();
        services.AddSingleton<ILoginHandler, LoginHandler>();

        services.AddSingleton<IInspectHttpFactory, InspectHttpFactory>();
        services.AddInspectApiClientServices();
        services.AddSingleton<IProviderServiceHelper, ProviderServiceHelper>();
        services.AddCallaRaProvider();
        services.AddVeltaTixProvider();
        services.AddSingleton<IPlatformApiService, PlatformApiService>();
        services.AddPlatformApiClientServices();

        var app = builder.Build();
        JobRegistry.Setup(app.Services);
        RadLocalizer.Default = new PlatformLocalizer(app.Services.GetRequiredService<IPlatformLocalizerService>());
        return app;
    }
}
