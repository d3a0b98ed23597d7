/*
 * Boots the module as the example host does and checks its feature definition and its texts.
 */
using System.Threading.Tasks;
using Melteria.MiniEmr.Example;
using Melteria.MiniEmr.Features;
using Melteria.MiniEmr.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Features;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.StringValues;
using Xunit;

namespace Melteria.MiniEmr.Tests
{
    public class MiniEmrDomainSharedModuleTests
    {
        [Fact]
        public async Task Defines_The_Enable_Toggle_Off_By_Default()
        {
            // Booting through the host's own method checks the same module set the example runs,
            // and the using declaration disposes it when the test ends.
            using var application = await Program.BootAsync();
            var definitions = application.ServiceProvider.GetRequiredService<IFeatureDefinitionManager>();

            // Other groups may exist, but this one must appear exactly once.
            var group = Assert.Single(await definitions.GetGroupsAsync(), g => g.Name == MiniEmrFeatures.GroupName);
            // Only top-level features are counted here, so a child feature would not make this
            // fail.
            var feature = Assert.Single(group.Features);
            Assert.Equal("MiniEmr.Enable", feature.Name);
            Assert.Equal("false", feature.DefaultValue);
            // IsType needs the exact type. Its validator accepts "true" and rejects an arbitrary
            // word such as "maybe".
            var toggle = Assert.IsType<ToggleStringValueType>(feature.ValueType);
            Assert.True(toggle.Validator.IsValid("true"));
            Assert.False(toggle.Validator.IsValid("maybe"));
        }

        [Fact]
        public async Task Reads_Texts_From_Json_With_Validation_Fallback()
        {
            using var application = await Program.BootAsync();
            var services = application.ServiceProvider;
            var localizer = services.GetRequiredService<IStringLocalizer<MiniEmrResource>>();

            Assert.Equal("MiniEmr", localizer["Feature:MiniEmr"].Value);
            Assert.Equal("Enable MiniEmr", localizer["Feature:MiniEmr.Enable"].Value);
            // This key is not one of the module's feature texts, yet it must resolve with its text
            // unchanged and not flagged as missing.
            var fallback = localizer["The {0} field is required."];
            Assert.False(fallback.ResourceNotFound);
            Assert.Equal("The {0} field is required.", fallback.Value);
            // A key that no resource defines is flagged, in contrast to the fallback above.
            Assert.True(localizer["No.Such.Key"].ResourceNotFound);

            var exceptionOptions = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;
            // Error codes with the MiniEmr prefix must localize through MiniEmrResource.
            Assert.Equal(typeof(MiniEmrResource), exceptionOptions.ErrorCodeNamespaceMappings["MiniEmr"]);
        }
    }
}
