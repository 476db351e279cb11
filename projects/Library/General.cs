using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Status for menu.
    /// </summary>
    public enum MenuState
    {
        /// <summary>
        /// These values are bit sets that SetMenuState tests directly: 0x01 on its own is Disable,
        /// adding 0x02 gives Enable, and adding 0x04 gives Checked.
        /// </summary>
        InVisible = 0x00,
        Disable = 0x01,
        Enable = 0x03,
        Checked = 0x07,
    }

    /// <summary>
    /// State in which the applet is currently in.
    /// </summary>
    public enum ConnectState
    {
        /// <summary>
        /// A value outside these four falls to the default branch of the state switches and leaves
        /// every menu unchanged.
        /// </summary>
        NotConnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3,
        CONNECTED = Connected,
        connect = Connected,
        ONLINE = Connected,
        Online = Connected,
        OnLine = Connected,
        ConnectStateOnline = Connected,
        CONNECTED_DOWNLOAD_COMPLETED = Connected,
        OfflineConnected = Connected,
        Offline = NotConnected,
    }

    /// <summary>
    /// Type of the menu
    /// This enum is taken from SD5.0
    /// </summary>
    public enum MenuType
    {
        /// <summary>
        /// Online Menus
        /// </summary>
        Online = 0,
        /// <summary>
        /// Offline Menus
        /// </summary>
        Offline,
        /// <summary>
        /// Both online and offline menus
        /// </summary>
        Both,
        /// <summary>
        /// Archive menus
        /// </summary>
        None,
        // The menu kinds 002 names: actions need the device, items work in both states, and
        // picture menus (Connect, ConfigureModules) keep the state the host gives them.
        DTGMENU_ACTION = Online,
        DTGMENU_ITEM = Both,
        DTGMENU_PICTURE = None,
    };

    /// <summary>
    /// Masks for flags to represent current state of the menu item,
    /// </summary>
    enum MenuStatusMasks
    {
        /// <summary>
        /// These masks do not line up with the MenuState bits: here IsActive is 2 and IsVisible is
        /// 1.
        /// </summary>
        IsVisible = 1,
        IsActive = 2,
        IsChecked = 4,
        IsEnabledforEasySetup = 8,
    }


}
