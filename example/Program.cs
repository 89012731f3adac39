/*
 * Loads the CCMod module, then for each hex argument prints the banner's faction colour and its
 * primary colour after a reset to black, and finally the faction colour for no banner.
 */
using System;
using System.Globalization;
using System.Reflection;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using TaleWorlds.MountAndBlade.GauntletUI.Widgets.Multiplayer;

MBSubModuleBase module = new CCMod.CCMod();
// OnSubModuleLoad is not public, so it is found with NonPublic and invoked by reflection, before
// any banner is queried.
typeof(MBSubModuleBase).GetMethod("OnSubModuleLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(module, null);

foreach (var argument in args)
{
    // HexNumber takes no 0x prefix: FF3366CC gives 0xFF3366CC, and a non-hex argument makes
    // uint.Parse throw.
    var banner = new Banner(uint.Parse(argument, NumberStyles.HexNumber));
    var colour = WidgetsMultiplayerHelper.GetFactionColorCode(banner);
    banner.ChangePrimaryColor(0xFF000000);
    Console.WriteLine($"{argument}: faction colour {colour:X8}, after reset {banner.GetPrimaryColor():X8}");
}

Console.WriteLine($"no banner: faction colour {WidgetsMultiplayerHelper.GetFactionColorCode(null):X8}");
