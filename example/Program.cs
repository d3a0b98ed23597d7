/*
 * Plays the host application's part: boots the MiniEmr module with Autofac and prints its features,
 * the error code mapping and the texts of the keys given as arguments.
 */
using System;
using System.Threading.Tasks;
using Melteria.MiniEmr.Features;
using Melteria.MiniEmr.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Autofac;
using Volo.Abp.Features;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;

namespace Melteria.MiniEmr.Example
{
    /// <summary>
    /// DependsOn makes ABP load these modules first. The MiniEmr domain-shared module supplies the
    /// feature group and texts printed below, AbpFeaturesModule supplies the definition manager and
    /// checker, and AbpAutofacModule must be present for UseAutofac to work.
    /// </summary>
    [DependsOn(
        typeof(MiniEmrDomainSharedModule),
        typeof(AbpFeaturesModule),
        typeof(AbpAutofacModule)
        )]
    public class MiniEmrExampleModule : AbpModule
    {
    }

    public static class Program
    {
        /// <summary>
        /// Creates and initializes the application, then hands ownership to the caller, who must
        /// dispose it. Main and the tests both boot through here, so they see the same module
        /// graph.
        /// </summary>
        public static async Task<IAbpApplicationWithInternalServiceProvider> BootAsync()
        {
            var application = await AbpApplicationFactory.CreateAsync<MiniEmrExampleModule>(
                options => options.UseAutofac());
            await application.InitializeAsync();
            return application;
        }

        public static async Task Main(string[] args)
        {
            // The using declaration disposes the application even if a lookup below throws.
            // ShutdownAsync at the end runs only when Main finishes normally.
            using var application = await BootAsync();
            var services = application.ServiceProvider;

            var definitions = services.GetRequiredService<IFeatureDefinitionManager>();
            var localizerFactory = services.GetRequiredService<IStringLocalizerFactory>();
            foreach (var group in await definitions.GetGroupsAsync())
            {
                Console.WriteLine($"Group {group.Name}: {group.DisplayName.Localize(localizerFactory)}");
                // Nested child features are flattened into this loop, so each prints once at the
                // same indent.
                foreach (var feature in group.GetFeaturesWithChildren())
                {
                    // The null-conditional leaves the type blank when a feature has no value type,
                    // instead of throwing.
                    Console.WriteLine($"  Feature {feature.Name}: {feature.DisplayName.Localize(localizerFactory)}, " +
                                      $"default {feature.DefaultValue}, type {feature.ValueType?.Name}");
                }
            }

            var checker = services.GetRequiredService<IFeatureChecker>();
            Console.WriteLine($"{MiniEmrFeatures.Enable} is {await checker.GetOrNullAsync(MiniEmrFeatures.Enable)}");

            var exceptionOptions = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
            // The indexer throws if no mapping exists for the "MiniEmr" error-code prefix.
            Console.WriteLine($"Error codes MiniEmr:* map to {exceptionOptions.ErrorCodeNamespaceMappings["MiniEmr"].Name}");

            var localizer = services.GetRequiredService<IStringLocalizer<MiniEmrResource>>();
            foreach (var key in args)
            {
                var text = localizer[key];
                // A missing key does not throw. The flag, not the value, decides the output, so
                // the argument No.Such.Key prints "No.Such.Key: not found".
                Console.WriteLine(text.ResourceNotFound ? $"{key}: not found" : $"{key}: {text.Value}");
            }

            await application.ShutdownAsync();
        }
    }
}
