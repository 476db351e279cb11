using System;
using System.Collections.Generic;



namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Holds the menus added by AddMenu and moves their states as the connection changes.
    /// </summary>
    public class DTGMenuManager
    {
        private DTGSVItems dtgItems;

        private List<DTGMenu> colMenu;

        //Object for getting menu item properties from DD.
        private IDDManager objDDm;

        # region Constructor

        /// <summary>
        /// Constructor for menu manager.
        /// </summary>
        /// <param name="svItems">Items defined for Menu.</param>
        public DTGMenuManager(DTGSVItems svItems)
        {
            dtgItems = svItems;

            colMenu = new List<DTGMenu>();

            objDDm = dtgItems.AppletItemManager.DDManagInst;
        }

        #endregion

        #region Public Funtions.

        /// <summary>
        /// Gets refrence to Menu object.
        /// </summary>
        /// <param name="identifier">Identifier for the object.</param>
        /// <returns>Refrence fo the object.</returns>
        public DTGMenu GetMenu(string identifier)
        {
            // This is a linear search that returns the first match by name, so a duplicate name
            // added later is never returned.
            foreach (DTGMenu menu in colMenu)
            {
                if (menu.Name == identifier)
                {
                    return menu;
                }
            }

            return null;
        }

        /// <summary>
        /// Add a menu for caution and description.
        /// </summary>
        /// <param name="menuName">String that identifies menu.</param>
        public void AddMenu(string menuName, MenuType type)
        {
            // A menu is added to the list even if RegisterState fails; SetMenuState then only
            // warns for it.
            DTGMenu objMenu = new DTGMenu(dtgItems);

            objMenu.Name = menuName;
            objMenu.Type = type;

            objMenu.RegisterState();


            colMenu.Add(objMenu);

            // This runs after the menu is in the list, so a failed description lookup still leaves
            // a menu with just a name and type.
            SetMenuSections(objMenu);
        }

        /// <summary>
        /// Fills the structure form the DD
        /// </summary>
        /// <param name="menu">Menu whose parameter have to be filled.</param>
        private void SetMenuSections(DTGMenu menu)
        {
            string strID = string.Empty;
            string strMenuItemCaption = string.Empty;
            string strStatusText = string.Empty;
            string strFunctionName = string.Empty;
            string strSections = string.Empty;
            Flags flgFlags = 0;
            
            // If the lookup fails, caption, status text, function name and flags are all left at
            // their defaults.
            if (objDDm.GetMenuItemData(menu.Name, out strID, out strMenuItemCaption, out strStatusText,
                        out strFunctionName, out flgFlags, out strSections) != GeneralCodes.CC_OK)
                return;

            menu.Flags = flgFlags;
            menu.FunctionName = strFunctionName;
            menu.Caption = strMenuItemCaption;
            menu.StatusText = strStatusText;

            if (strSections == null)
                return;

            if (strSections.Length == 0)
                return;

            // A section string with no comma is stored as a single section.
            // For "A,B" the result is {"A","B"}. The parts are not trimmed,
            // and empty parts are kept.
            if (strSections.IndexOf(',') == -1)
            {
                menu.Sections = new String[] { strSections };
                return;
            }

            string[] strArrSect = strSections.Split(new Char[] { ',' });

            menu.Sections = new String[strArrSect.Length];
            strArrSect.CopyTo(menu.Sections, 0);

        }

        
        /// <summary>
        /// Based on the current connected state, enable and disable the menus
        /// (Online and offline defined in the database)
        /// </summary>
        /// <param name="connectState">Connect State</param>
        public void EnableDisableMenus(ConnectState connectState)
        {
            // Menus are visited in the order they were added; each menu gets at most one
            // SetMenuState call per pass.
            foreach (DTGMenu menu in colMenu)
            {
                if (menu == null)
                {
                    continue;
                }

                // Menus of type None are never touched here and keep whatever state they have.
                if (menu.Type == MenuType.None)
                {
                    continue;
                }

                if (menu.Type == MenuType.Online)
                {
                    SetOnlineMenuState(menu, connectState);
                    continue;
                }

                if (menu.Type == MenuType.Offline)
                {
                    SetOfflineMenuState(menu, connectState);
                    continue;
                }

                // Menus of type Both are enabled in every connection state, including while
                // connecting.
                if (menu.Type == MenuType.Both)
                {
                    menu.SetMenuState(MenuState.Enable);
                    continue;
                }
            }

        }

        /// <summary>
        /// Sets the online menu state based on the connectState
        /// </summary>
        /// <param name="menu">menu object</param>
        /// <param name="connectState">Connect State</param>
        private static void SetOnlineMenuState(DTGMenu menu, ConnectState connectState)
        {
            // An online menu is enabled only when the state is Connected; both transition states
            // disable it.
            switch (connectState)
            {
                case ConnectState.Connected:
                    menu.SetMenuState(MenuState.Enable);
                    break;
                case ConnectState.Connecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Disconnecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.NotConnected:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the offline menu state based on the connectState
        /// </summary>
        /// <param name="menu">menu object</param>
        /// <param name="connectState">Connect State</param>
        private static void SetOfflineMenuState(DTGMenu menu, ConnectState connectState)
        {
            // An offline menu is enabled only when the state is NotConnected, so it stays disabled
            // while connecting or disconnecting.
            switch (connectState)
            {
                case ConnectState.Connected:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Connecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.Disconnecting:
                    menu.SetMenuState(MenuState.Disable);
                    break;
                case ConnectState.NotConnected:
                    menu.SetMenuState(MenuState.Enable);
                    break;
                default:
                    break;
            }
        }
        
        #endregion

    }
}
