using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Opens the DTM's help for a screen (F1, the header bar's Help button and menu).
    /// </summary>
    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFile);
    }

    /// <summary>
    /// The help file is the device description's HelpFile entry, relative to the installation root;
    /// it is opened with the program the system associates with it. One file serves every language, so
    /// the country code selects nothing.
    /// </summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            if (string.IsNullOrEmpty(helpFile))
                return;
            string path = Path.Combine(((IDlg)Dlg.GetInstance).GetInstallationRoot, helpFile);
            if (!File.Exists(path))
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("DlgHelp", Severity.Error, "Help file not found: " + path);
                return;
            }
            Process.Start(path);
        }
    }
}
