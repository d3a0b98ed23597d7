/*
 * The larger program's shared domain-shared module, which the MiniEmr module depends on.
 */
using Volo.Abp.Modularity;

namespace Melteria.Shared
{
    public class sharedDomainSharedModule : AbpModule
    {
    }
}
