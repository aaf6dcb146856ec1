using Microsoft.Extensions.DependencyInjection;
using PelroTro.Core.Work.Jobs.Management;
using System.Reflection;
using PelroTro.Core.Work.Jobs.Abstraction;
using Microsoft.Maui.ApplicationModel;

namespace PelroTro.Core.Work.Jobs.Registry;

public class JobRegistry
{
    /// <summary>
    /// Used as the Windows background task name, so it has to stay stable between launches.
    /// </summary>
    internal static string BackgroundWorkerIdentifier = "global.torvovia.pelrotro.backgroundworker";

    internal static IServiceProvider? ServiceProvider { get; set; }
    
    /// <summary>
    /// Keyed by the attribute Id. A second type with the same Id throws instead of replacing the
    /// first.
    /// </summary>
    private static Dictionary<string, JobRegistrationInfo> RegisteredJobs { get; set; } = [];

    /// <summary>
    /// Call once after the app is built. A second call throws, because every job Id is already
    /// registered.
    /// </summary>
    public static void Setup(IServiceProvider serviceProvider)
    {
        if (serviceProvider == null)
        {
            throw new ArgumentNullException(nameof(serviceProvider), "ServiceProvider cannot be null.");
        }

        ServiceProvider = serviceProvider;
        // Jobs are built here, so ServiceProvider must be set before this line or ConstructJob
        // throws.
        RegisterJobs();

        // Set after registration, because the Windows task handler reads JobManager.Current and
        // throws if it is null.
        JobManager.Current = ServiceProvider.GetRequiredService<JobManager>();

        //Register our background worker for Android and IOS once our main thread is running.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await RegisterBackgroundWorker();
        });
    }

    public static void StartServices()
    {

    }
    
    private static void RegisterJobs()
    {

        foreach (var j in JobsOptions.Current.Jobs)
        {
            RegisterJob(j);
        }

    }

    /// <summary>
    /// The type must carry JobAttribute directly, since inherited attributes are not searched. A
    /// missing attribute or a duplicate Id fails startup.
    /// </summary>
    private static void RegisterJob(Type type)
    {
        //We're just looking for JobAttribute.
        if (type.GetCustomAttributes(typeof(JobAttribute), false).FirstOrDefault() is not JobAttribute attribute)
        {
            throw new ArgumentException($"The job type {type.Name} does not have a JobAttribute.");
        }

        //Check if the job is already registered.
        if (RegisteredJobs.ContainsKey(attribute.Id))
        {
            throw new ArgumentException($"The job with ID {attribute.Id} is already registered.");
        }

        var jobRegistrationInfo = new JobRegistrationInfo(attribute.Id, attribute.Name, type);
        // Every job is instantiated once at registration and that instance is reused for lookups.
        jobRegistrationInfo.Instance = ConstructJob(jobRegistrationInfo);

        RegisteredJobs.Add(attribute.Id, jobRegistrationInfo);
    }

    private static IJob ConstructJob(JobRegistrationInfo jobRegistrationInfo)
    {
        if (ServiceProvider == null)
        {
            throw new NullReferenceException("Service Provider has not been set.");
        }

        // Only the first public constructor is used. With several, which one comes first is not
        // defined.
        var constructorInfo = jobRegistrationInfo.Type.GetConstructors().FirstOrDefault();

        if (constructorInfo == null)
        {
            throw new InvalidOperationException($"No constructor found for job type {jobRegistrationInfo.Type}.");
        }

        // Every parameter must resolve from the container. Optional parameters without a
        // registration still throw.
        var parameters = constructorInfo.GetParameters().Select(p =>
        {
            var service = ServiceProvider.GetService(p.ParameterType);
            if (service == null)
            {
                throw new NullReferenceException($"Unable to resolve service of type {p.ParameterType}.");
            }
            return service;
        });

        // Spreading into an array runs the lazy Select, so resolution errors surface here.
        var instance = constructorInfo.Invoke([.. parameters]);

        if (instance == null)
        {
            throw new NullReferenceException($"Unable to create instance of job type {jobRegistrationInfo.Type}.");
        }


        if (instance is IJob iJob)
        {
            return iJob;
        }

        throw new InvalidCastException($"Unable to cast {instance.GetType()} to {nameof(IJob)}. Please check that this type implements {nameof(IJob)}.");
    }

    public static List<JobRegistrationInfo> GetRegisteredJobs()
    {
        return RegisteredJobs.Values.ToList<JobRegistrationInfo>();
    }

    /// <summary>
    /// Returns null for an unknown Id rather than throwing.
    /// </summary>
    public static JobRegistrationInfo? GetJobInfo(string id)
    {
        if (RegisteredJobs.TryGetValue(id, out JobRegistrationInfo? value))
        {
            return value;
        }

        return null;
    }

    #region Background Worker

    protected static Task RegisterBackgroundWorker()
    {
        return Task.CompletedTask;
    }

    #endregion

#if WINDOWS
    #region Windows Background Worker

    /// <summary>
    /// Removes every existing background task in every group before registering again, so only one
    /// copy of the worker exists.
    /// </summary>
    private void RegisterWindowsBackgroundWorker()
    {
        var groupName = $"{AppInfo.PackageName}_JobRegistry";
        var taskName = BackgroundWorkerIdentifier;


        foreach (var task in Windows.ApplicationModel.Background.BackgroundTaskRegistration.AllTaskGroups)
        {
            foreach (var entries in task.Value.AllTasks)
            {
                entries.Value.Unregister(true);
            }
        }

        //Need to request access to background executions
        //Without requesting access the tasks will not be guarenteed to happen and may occasinally be blocked
        var requestToken = Windows.ApplicationModel.Background.BackgroundExecutionManager.RequestAccessAsync().GetResults();

        // Both allowed statuses count as success. Any other status throws.
        if (requestToken == Windows.ApplicationModel.Background.BackgroundAccessStatus.AlwaysAllowed || requestToken == Windows.ApplicationModel.Background.BackgroundAccessStatus.AllowedSubjectToSystemPolicy)
        {
            //Set the task group to include all background tasks that are registered
            var group = new Windows.ApplicationModel.Background.BackgroundTaskRegistrationGroup(groupName);

            //Construct the task to be run only when the network is available.
            var builder = new Windows.ApplicationModel.Background.BackgroundTaskBuilder()
            {
                Name = taskName,
                TaskEntryPoint = typeof(BackgroundTaskHandler).FullName,
                TaskGroup = group,
                IsNetworkRequested = true,
                CancelOnConditionLoss = true
            };

            //Define the conditions that are necessary for the background task to execute.
            builder.AddCondition(new Windows.ApplicationModel.Background.SystemCondition(Windows.ApplicationModel.Background.SystemConditionType.InternetAvailable));
            builder.AddCondition(new Windows.ApplicationModel.Background.SystemCondition(Windows.ApplicationModel.Background.SystemConditionType.UserNotPresent));

            //We really don't need a timer on Windows as the OS manages background tasks. And when the app launches it will perform all due tasks.
            //A trigger must still be set, otherwise the task cannot be registered.
            var timeTrigger = new Windows.ApplicationModel.Background.TimeTrigger(1, false);
            // Fifteen minutes is the smallest interval the time trigger accepts. Smaller values
            // make construction fail.
            builder.SetTrigger(timeTrigger);

            //Register the task
            builder.Register();
        }
        else
        {
            throw new Exception("Background tasks are not allowed.");
        }
    }
    #endregion
#endif
}
