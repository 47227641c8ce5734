/*
 * An ABP module that depends on the validation module and registers three things: this assembly's
 * embedded files, an English-default localization resource read from virtual JSON, and a mapping
 * of error codes to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using ZENVELIX.SahabConfigSvc.Localization;

namespace ZENVELIX.SahabConfigSvc;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class SahabConfigSvcDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The embedded files must be registered here so that the virtual JSON path below
            // resolves inside the virtual file system.
            options.FileSets.AddEmbedded<SahabConfigSvcDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // English is the default culture, texts come from the JSON under that virtual folder,
            // and validation texts are added as a base.
            options.Resources
                .Add<SahabConfigSvcResource>("en")
                .AddVirtualJson("/Localization/SahabConfigSvc")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                );
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes in the SahabConfigSvc namespace are localized from this resource.
            options.MapCodeNamespace("SahabConfigSvc", typeof(SahabConfigSvcResource));
        });
    }
}
