/*
 * One user-action log entry: its text, the time it was logged and a GetLogTimeFormat value.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public interface IUserActionLogInfo
    {
        string LogInformation
        {
            get;
            set;
        }
        DateTime LoggedTime
        {
            get;
            set;
        }
        GetLogTimeFormat GetLogTimeFormat
        {
            get;
            set;
        }
    }
}
