/*
 * Registers the platform API clients and services with the dependency injection container in one
 * call. Each interface maps to one implementation, so the container builds each one at most once
 * and hands the same object to every consumer that resolves it from that provider. Call this once
 * while configuring services. Registering again adds duplicate descriptors, and the last
 * registration wins for single-service resolution.
 */
using PelroTro.Platform.ApiClient.Services.Localization;
using PelroTro.Platform.ApiClient.Services.Login;
using PelroTro.Platform.ApiClient.Services.Quality.Attributes;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentDashboards;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentImages;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReference;
using PelroTro.Platform.ApiClient.Services.Quality.AssessmentReports;
using PelroTro.Platform.ApiClient.Services.Quality.Assessments;
using PelroTro.Platform.ApiClient.Services.Quality.Documents;
using PelroTro.Platform.ApiClient.Services.Quality.Masterdata;
using PelroTro.Platform.ApiClient.Services.Quality.TestImages;
using PelroTro.Platform.Localization.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace PelroTro.Platform.ApiClient.Extensions;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Each AddSingleton call adds one descriptor. The order of these calls does not matter unless
    /// a type is registered twice.
    /// </summary>
    public static void AddPlatformApiClientServices(this IServiceCollection services)
    {
        services.AddSingleton<ILoginService, LoginService>();
        // The packaging types are written with full namespaces because the Packaging namespaces
        // are not imported by the using directives above.
        services.AddSingleton<Services.Packaging.Masterdata.IPackagingMasterDataClient, Services.Packaging.Masterdata.PackagingMasterDataClient>();
        services.AddSingleton<Services.Packaging.ScanPackagingMaterials.IPackagingMaterialScanClient, Services.Packaging.ScanPackagingMaterials.PackagingMaterialScanClient>();
        services.AddSingleton<Services.Packaging.PackagingSupplierReceipts.IPackagingSupplierReceiptsClient, Services.Packaging.PackagingSupplierReceipts.PackagingSupplierReceiptsClient>();
        services.AddSingleton<IQualityMasterdataService, QualityMasterdataService>();
        services.AddSingleton<IAssessmentClient, AssessmentClient>();
        services.AddSingleton<IAssessmentImageClient, AssessmentImageClient>();
        services.AddSingleton<IDocumentClient, DocumentClient>();
        services.AddSingleton<ILocalizationClient, LocalizationClient>();
        // The platform localizer comes from the separate Localization interfaces package but is
        // registered here with the clients.
        services.AddSingleton<IPlatformLocalizerService, PlatformLocalizerService>();
        services.AddSingleton<IAssessmentReportClient, AssessmentReportClient>();
        services.AddSingleton<ITestImageClient, TestImageClient>();
        services.AddSingleton<IAssessmentTypeAttributeDefaultClient, AssessmentTypeAttributeDefaultClient>();
        services.AddSingleton<IAssessmentReferenceClient, AssessmentReferenceClient>();
        services.AddSingleton<IAssessmentDashboardClient, AssessmentDashboardClient>();
    }
}
