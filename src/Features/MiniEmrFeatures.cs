/*
 * Feature names, where Enable resolves to "MiniEmr.Enable", the group name plus a suffix.
 */
namespace Melteria.MiniEmr.Features
{
    public static class MiniEmrFeatures
    {
        public const string GroupName = "MiniEmr";
        public const string Enable = GroupName + ".Enable";
    }
}
