/*
 * A main menu: its identifier, its MenuLevel and the list of entries it holds.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DRAVEVIO.DTM500.Library
{
    [ComVisible(false)]
    public struct MainMenus
    {
        public string strIdentifer;
        public MenuLevel enmMenuLevel;
        public List<MainMenuItemField> lstMainMenuItemField;
    }
}
