using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Shows a sequence's progress (0..100) in the frame.</summary>
    public delegate void ShowProgress(int value);

    /// <summary>Called when an upload or download that the driver handles has ended.</summary>
    public delegate void UploadDownloadCompletionCallBack(bool success);

    /// <summary>Raised when the user-action list changes.</summary>
    public delegate void UserActionListChangedEventHandler(object sender, EventArgs e);

    /// <summary>The kinds of FDT single data access.</summary>
    public enum SingleDataAccessType
    {
        Read,
        Write
    }

    /// <summary>Status information of one single-data-access item (name, index, description).</summary>
    public struct StatusInformation
    {
        public string name;
        public int index;
        public string description;
    }

    /// <summary>A view of a module (held in <see cref="Module.lstView"/>; no member is read).</summary>
    public struct View
    {
    }
}
