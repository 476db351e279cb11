/*
 * Sends a user-action entry to the log held by an IExposed without blocking the caller; the
 * two-argument overload passes a null suffix.
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGUserActionLogUtils
    {
        public static void Log(IExposed exposed, string loggedInfo)
        {
            Log(exposed, loggedInfo, null);
        }

        public static void Log(IExposed exposed, string loggedInfo, string suffixLog)
        {
            MethodInvoker method = new MethodInvoker(() =>
            {
                if (exposed != null)
                {
                    exposed.GetUserActionLog().Log(loggedInfo, suffixLog);
                }
            });


            // BeginInvoke runs the delegate on a thread-pool thread and returns at once; EndInvoke
            // is never called.
            method.BeginInvoke(null, null);
        }
    }
}
