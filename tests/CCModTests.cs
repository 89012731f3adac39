/*
 * Checks, with the CCMod module loaded, that a banner's faction colour is its primary colour, that
 * a null banner gives zero, and that ChangePrimaryColor leaves the primary colour unchanged.
 */
using System.Reflection;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using TaleWorlds.MountAndBlade.GauntletUI.Widgets.Multiplayer;
using Xunit;

namespace CCMod.Tests
{
    /// <summary>
    /// xUnit creates this fixture once for the CCModTests class, so its constructor loads the
    /// module by reflection before the first test runs.
    /// </summary>
    public class LoadedModule
    {
        public LoadedModule()
        {
            MBSubModuleBase module = new CCMod();
            typeof(MBSubModuleBase).GetMethod("OnSubModuleLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(module, null);
        }
    }

    public class CCModTests : IClassFixture<LoadedModule>
    {
        [Fact]
        public void FactionColourIsTheBannersPrimaryColour()
        {
            Assert.Equal(0xFF3366CCu, WidgetsMultiplayerHelper.GetFactionColorCode(new Banner(0xFF3366CC)));
            Assert.Equal(0xFF00AA00u, WidgetsMultiplayerHelper.GetFactionColorCode(new Banner(0xFF00AA00)));
            Assert.Equal(0u, WidgetsMultiplayerHelper.GetFactionColorCode(null));
        }

        [Fact]
        public void BannerKeepsItsColourWhenChanged()
        {
            var banner = new Banner(0xFF3366CC);
            banner.ChangePrimaryColor(0xFF000000);
            // The change to black is expected to have no effect.
            Assert.Equal(0xFF3366CCu, banner.GetPrimaryColor());
        }
    }
}
