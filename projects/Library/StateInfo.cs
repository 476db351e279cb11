using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The state bits the applet item manager sends with <see cref="IView.NotifyChanged"/> (lStateInfo).
    /// </summary>
    [Flags]
    public enum StateInfo
    {
        None = 0,
        Dirty = 0x01,
        ValueWasUpdatedByDevice = 0x02,
        DataChange = 0x04,
        ForceUpdate = 0x08,
        Connected = 0x10,
        UserLevelChanged = 0x20,
        NoDataAvailable = 0x40,
        DownloadSuccess = 0x80,
        LocalUpdate = 0x100,
        // Other spellings the callers use for the same members.
        ValueIsDirty = Dirty,
        VALUE_UPDATE = DataChange,
    }

    /// <summary>The same state bits under the names the item-state callers use.</summary>
    [Flags]
    public enum AppletItemStateInfo
    {
        NODATAAVAIL = StateInfo.NoDataAvailable,
        siASI_DOWNLOAD_SUCCESS = StateInfo.DownloadSuccess,
        siASI_LOCAL_UPDATE = StateInfo.LocalUpdate,
    }

    /// <summary>The same state bits under the host's name for them.</summary>
    [Flags]
    public enum enmAppletItemStateInfo
    {
        siASI_DOWNLOAD_SUCCESS = StateInfo.DownloadSuccess,
        siASI_LOCAL_UPDATE = StateInfo.LocalUpdate,
    }
}
