/*
 * Permission names for imaging work lists and enforced branch switching.
 */
namespace Melteria.MiniEmr
{
    public static class MiniEmrConsts
    {
        public const string RisWorkListPermission = "Ris.WorkList";

        public const string RisEnforceBranchSwitchPermission = "Ris.EnforceBranchSwitch";
        

    }
}
