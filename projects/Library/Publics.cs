using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The trace levels of the dialog services.</summary>
    internal enum TraceLvl
    {
        TraceError,
        TraceWarning,
        TraceInformational,
        TraceDebug
    }

    /// <summary>
    /// What the dialog services share: the resource server of the current language, string lookup and tracing.
    /// </summary>
    internal static class Publics
    {
        /// <summary>Replaced by <see cref="Dlg"/> when the country code changes.</summary>
        internal static IResourceServer objResourceServer = new ResourceServer();

        internal static string Toolkit_LoadResString(string id)
        {
            return objResourceServer.GetString(id);
        }

        internal static void TraceMessage(TraceLvl level, string message)
        {
            Trace.WriteLine("DTM500.Dlg:  #L: " + level + "  M: " + message);
        }
    }

    /// <summary>The window in the foreground, the owner of the message boxes.</summary>
    internal sealed class ForegroundWindow : System.Windows.Forms.IWin32Window
    {
        internal static readonly ForegroundWindow Instance = new ForegroundWindow();

        public System.IntPtr Handle
        {
            get
            {
                System.Windows.Forms.Form form = System.Windows.Forms.Form.ActiveForm;
                return form == null ? System.IntPtr.Zero : form.Handle;
            }
        }
    }
}
