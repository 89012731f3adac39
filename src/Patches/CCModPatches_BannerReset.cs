/*
 * A prefix that returns false makes Harmony skip ChangePrimaryColor, leaving banner colours
 * unchanged.
 */
namespace CCMod.Patches
{
    internal class CCModPatches_BannerReset
    {
        public static bool Prefix(uint mainColor)
        {
            return false;
        }
    }
}
