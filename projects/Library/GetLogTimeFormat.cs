using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Delegate returning the format used for log time stamps.
    /// </summary>
    /// <returns></returns>
    public delegate string GetLogTimeFormat();
}
