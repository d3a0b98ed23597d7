/*
 * Declares the MiniEmr feature group with one toggle, which keeps the module off until it is
 * switched on.
 */
using Melteria.MiniEmr.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Melteria.MiniEmr.Features
{
    public class MiniEmrFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var group = context.AddGroup(
                MiniEmrFeatures.GroupName,
                LocalizableString.Create<MiniEmrResource>("Feature:MiniEmr"));


            // The toggle value type limits values to true or false, and being visible to clients
            // lets client code read the current value.
            group.AddFeature(
                name: MiniEmrFeatures.Enable,
                defaultValue: "false",
                displayName: LocalizableString.Create<MiniEmrResource>("Feature:MiniEmr.Enable"),
                valueType: new ToggleStringValueType(),
                isVisibleToClients: true,
                isAvailableToHost: true
            );
        }
    }
}
