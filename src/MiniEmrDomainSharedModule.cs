/*
 * Wires this shared layer into ABP by embedding the assembly's files, registering the MiniEmr text
 * resource from embedded JSON, and mapping MiniEmr error codes to those texts.
 */
using Melteria.MiniEmr.Localization;
using Melteria.Shared;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Melteria.MiniEmr
{
    [DependsOn(
        typeof(sharedDomainSharedModule),
        typeof(AbpValidationModule),
        typeof(AbpDddDomainSharedModule)
        )]
    public class MiniEmrDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // This embedding must be in place for the JSON path below to resolve, because the
                // localization files are read from the virtual file system.
                options.FileSets.AddEmbedded<MiniEmrDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // English is the default culture, and keys missing from the MiniEmr JSON fall back
                // to the validation texts added as a base type.
                options.Resources
                    .Add<MiniEmrResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/MiniEmr");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("MiniEmr", typeof(MiniEmrResource));
            });
        }
    }
}
