/*
 * Empty marker type that names the MiniEmr text resource for lookups.
 */
using Volo.Abp.Localization;

namespace Melteria.MiniEmr.Localization
{
    [LocalizationResourceName("MiniEmr")]
    public class MiniEmrResource
    {
        
    }
}
