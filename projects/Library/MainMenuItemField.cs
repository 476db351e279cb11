/*
 * One main-menu entry: an identifier string and an integer mode.
 */
namespace DRAVEVIO.DTM500.Library
{
    public struct MainMenuItemField
    {
        public string strIdentifer;
        public int intMode;
    }
}
