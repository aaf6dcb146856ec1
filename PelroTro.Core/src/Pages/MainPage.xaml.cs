/*
 * Serves as the startup page: the first time an instance is attached to a parent, it runs a
 * one-time app setup and then routes the user to the first real page. Setup installs the required
 * navigator, stores an optional orientation service, creates the database context, prepares the
 * databases and starts background jobs. Routing goes to the API reset page when no API URL is set,
 * to the home page when no login handler is registered, and to the login page otherwise.
 */
using PelroTro.Core.Features.Home;
using PelroTro.Core.Persistence;
using PelroTro.Core.Persistence.Databases;

using Microsoft.Extensions.Logging;
using PelroTro.Core.Common;
using PelroTro.Interfaces.Extensions;
using PelroTro.Core.Features.Login;
using PelroTro.Core.Services.Navigation;
using Microsoft.Extensions.DependencyInjection;
using PelroTro.Core.Services.Orientation;
using PelroTro.Core.Models;
using PelroTro.Interfaces;
using PelroTro.Interfaces.Exceptions;
using PelroTro.Core.Persistence.Abstraction;
using PelroTro.Core.Work.Jobs.Abstraction;
using PelroTro.Core.Features.Settings;

namespace PelroTro.Core.Pages;

public partial class MainPage : ITransientService
{
    private readonly IServiceProvider ServiceProvider;
    readonly ILogger<MainPage> Logger;
    /// <summary>
    /// Static, so it is shared by every MainPage instance and the setup runs only once per process.
    /// </summary>
    static bool _isAppInitialized;
    /// <summary>
    /// Initializes a new instance of the <see cref="MainPage"/> class.
    /// </summary>
    /// <param name="serviceProvider">ServiceProvider instance used to provide service for application</param>
    /// <param name="logger">The logger object for the current class</param>
    public MainPage(IServiceProvider serviceProvider, ILogger<MainPage> logger)
    {
        ServiceProvider = serviceProvider;
        Logger = logger;
        InitializeComponent();
    }

    protected override async void OnParentSet()
    {
        base.OnParentSet();

        // Parent becomes null when the page is detached; setup and routing run only on attach.
        if (Parent is not null)
        {
            await InitApp();

            if (CoreSettings.ApiUrl.IsNullOrEmpty())
                Dispatcher.Dispatch(async () => await RadNavigator.Current.NavigateToAsync<ResetApiPage>(animated: false));
            else if (ServiceProvider.GetService<ILoginHandler>() is null)
                Dispatcher.Dispatch(async () => await RadNavigator.Current.NavigateToAsync<HomePage>(animated: false));
            else
                Dispatcher.Dispatch(async () => await RadNavigator.Current.NavigateToAsync<LoginPage>(animated: false));
        }
    }

    async Task InitApp()
    {
        // The flag is set before any await, so a call made while setup is still running returns at
        // once. It stays set even if setup throws, so setup is not retried.
        if (_isAppInitialized)
            return;
        _isAppInitialized = true;

        // The navigator service is required
        if (ServiceProvider.GetService<IRadNavigator>() is IRadNavigator navigator)
            RadNavigator.Current = navigator;
        else
            throw new NotRegisteredException("The required service, IRadNavigator, is not currently registered. This service is required.");

        // Only store the orientation service if it was registered 
        if (ServiceProvider.GetService<IDeviceOrientation>() is IDeviceOrientation orientator)
        {
            DeviceOrientation.Current = orientator;
            // Only phones get locked to portrait; other devices keep free rotation.
            if (Common.Utils.IsPhone())
                orientator.LockOrientation(DeviceOrientationEnum.Portrait);
        }

        // Must come after RadNavigator.Current is set, because the catch uses it to show a dialog.
        // A database failure is shown to the user, but setup still goes on to the jobs.
        try
        {
            RadApp.DbContext = (MobileDbContext)ServiceProvider.GetRequiredService<IDbContext>();
            await ServiceProvider.GetRequiredService<DbConnector>().SetupDatabases();
        }
        catch (Exception exc)
        {
            await RadNavigator.Current.ShowInfoDialog("Failed to initialize", exc.Message, false, "Close", PelroTro.Core.Dialogs.Models.RadDialogParameters.PopupSizeIndex.Medium);
        }

        IJobManager jobManager = IJobManager.Current;
        // A failure to start the background service is only logged, not shown to the user.
        try { await jobManager.CheckAndStartBackgroundService(); }
        catch (Exception exc)
        {
            Logger.LogError(exc, "Failed to start services", Array.Empty<object>());
        }
    }
}
