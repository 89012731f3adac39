// A plain stand-in for the game's TaleWorlds assemblies, with only the members that the module uses.
namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad()
        {
        }
    }
}

namespace TaleWorlds.Core
{
    public class Banner
    {
        private uint _primaryColor;

        public Banner(uint primaryColor)
        {
            _primaryColor = primaryColor;
        }

        public uint GetPrimaryColor()
        {
            return _primaryColor;
        }

        public void ChangePrimaryColor(uint mainColor)
        {
            _primaryColor = mainColor;
        }
    }
}

namespace TaleWorlds.MountAndBlade.GauntletUI.Widgets.Multiplayer
{
    public static class WidgetsMultiplayerHelper
    {
        public static uint GetFactionColorCode(TaleWorlds.Core.Banner banner)
        {
            return 0xFFFFFFFF;
        }
    }
}
