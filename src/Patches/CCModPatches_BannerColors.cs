/*
 * Pass-through postfix that replaces the faction colour code with the banner's primary colour, or
 * with zero for a null banner.
 */
using TaleWorlds.Core;

namespace CCMod.Patches
{
    class CCModPatches_BannerColors
    {
        public static uint Postfix (uint __result, Banner banner)
        {
            if (banner == null)
                return 0;

            return banner.GetPrimaryColor();
        }
    }
}
