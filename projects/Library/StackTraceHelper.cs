/*
 * Flattens a StackTrace into one line of "at Type:Method " entries, skipping its first frame.
 */
using System.Diagnostics;
using System.Reflection;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    public static class StackTraceHelper
    {
        public static string StackTraceToString(StackTrace stackTrace)
        {
            var builder = new StringBuilder(256);

            StackFrame[] stackFrame = stackTrace.GetFrames();

            // Starting at 1 drops frame 0, so frames Helper, Run, Main yield "at P:Run at P:Main
            // ".
            for (int i = 1; i < stackFrame.Length; i++)
            {
                MethodBase method = stackFrame[i].GetMethod();

                // With no ReflectedType the entry reads "at :Name ".
                builder.Append(string.Format("at {0}:{1} ",
                    method.ReflectedType != null ? method.ReflectedType.Name : string.Empty, method.Name));
            }

            return builder.ToString();
        }
    }
}
