/*
 * Sets up the module's Harmony patching when it loads: attribute-marked patches are applied first,
 * then two game methods are hooked by name. HarmonyHelper finds the target method with the given
 * binding flags and the patch method by name alone, then registers the patch as a prefix or a
 * postfix.
 */
using HarmonyLib;
using System.Reflection;
using TaleWorlds.MountAndBlade;
using CCMod.Patches;

namespace CCMod
{
    public class CCMod : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            // PatchAll applies only attribute-marked patch classes in this assembly, so the colour
            // postfix and the reset prefix are added by hand below.
            var harmony = new Harmony("ServerPatches");
            harmony.PatchAll();

            // The target is public static, so the flags must include Static; Instance alone would
            // find nothing.
            HarmonyHelper.AddPostfix(harmony, 
                typeof(TaleWorlds.MountAndBlade.GauntletUI.Widgets.Multiplayer.WidgetsMultiplayerHelper),
                "GetFactionColorCode",
                BindingFlags.Static | BindingFlags.Public,
                typeof(CCModPatches_BannerColors),
                "Postfix");

            HarmonyHelper.AddPrefix(harmony, 
                typeof(TaleWorlds.Core.Banner),
                "ChangePrimaryColor",
                BindingFlags.Instance | BindingFlags.Public,
                typeof(CCModPatches_BannerReset),
                "Prefix");
        }
    }

    public static class HarmonyHelper
    {
        public static void AddPrefix(Harmony harmony, System.Type classToPatch, string functionToPatchName, BindingFlags flags,
            System.Type patchClass, string functionPatchName)
        {
            // An unmatched name gives null here, and several overloads sharing the name make
            // GetMethod throw.
            var functionToPatch = classToPatch.GetMethod(functionToPatchName, flags);
            // No flags are passed here, so only public methods are found; patch methods must be
            // public.
            var functionPatch = patchClass.GetMethod(functionPatchName);
            harmony.Patch(functionToPatch, new HarmonyMethod(functionPatch), null);
        }

        public static void AddPostfix(Harmony harmony, System.Type classToPatch, string functionToPatchName, BindingFlags flags,
            System.Type patchClass, string functionPatchName)
        {
            var functionToPatch = classToPatch.GetMethod(functionToPatchName, flags);
            var functionPatch = patchClass.GetMethod(functionPatchName);
            harmony.Patch(functionToPatch, null, new HarmonyMethod(functionPatch));
        }
    }
}
