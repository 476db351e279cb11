/*
 * A user-action log kept as a BindingList of entries, with a maximum entry count, an enable flag,
 * clearing, file export and an event raised when the list is updated.
 */
using System.ComponentModel;

namespace DRAVEVIO.DTM500.Library
{
    public interface IUserActionLog
    {
        BindingList<IUserActionLogInfo> UserActionLogInfo { get; }

        IResource DriverResource {get;set;}
        int MaxLogCount { get; }
        void Log(string resourceID, string attachResourceID);

        void ClearLog();

        void ExportLogToFile(string fileName, IResource resource, IUserActionLog userActionLog);

        void SetMaxLogCount(int maxLogCount);

        event UserActionListChangedEventHandler LogListUpdatedEvent;

        string LoggedTimeFormat { get; }
        
        bool LogEnabled { get; set; }
    }
}
