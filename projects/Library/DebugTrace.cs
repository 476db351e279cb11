namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The trace calls of the item registry and the views: they go to <see cref="DTGDebuggerHelper"/>.
    /// </summary>
    public static class DebugTrace
    {
        public static void LogError(string component, Severity level, string message)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(component, level, message);
        }

        public static void LogError(string component, string message)
        {
            LogError(component, Severity.Error, message);
        }
    }
}
