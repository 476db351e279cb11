/*
 * Declares the dialog and frame services as one interface, so views depend on the contract rather
 * than on the Dlg implementation.
 */
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The dialog services every view reaches through <see cref="Dlg.GetInstance"/>: message boxes, error
    /// messages to the frame, input and password dialogs, the installation root.
    /// </summary>
    public interface IDlg
    {
        string ByteToDouble(ref int[] value);

        /// <summary>
        /// Write-only: callers can hand the applet item manager in but cannot read it back through
        /// this interface.
        /// </summary>
        IAppletItemManager AppletItemMngRef { set; }

        ICComDlg ComDlg { get; }

        ICPwdDlg PwdDlg { get; }

        string GetInstallationRoot { get; }

        int GetPopUpMessageWaitTime { get; }

        CultureInfo GetOSCultureInfo { get; }

        DialogResult DTGMessageBox(string prompt, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options, string title, string helpFile,
            long helpNavigatorTopicId);

        /// <summary>
        /// Takes the same arguments as the overload above, plus an auto close request and an extra
        /// message text from the driver.
        /// </summary>
        DialogResult DTGMessageBox(string prompt, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options, string title, string helpFile,
            long helpNavigatorTopicId, bool autoCloseEnableRequest, string additionalMessageFromDriver);

        /// <summary>
        /// Takes buttons, icon, default button and options as plain ints and returns an int, where
        /// DTGMessageBox uses the WinForms enums.
        /// </summary>
        int MsgBox(string prompt, int buttons, int icon, int defButton, int options, string title, string helpFile,
            int helpNavigatorTopicId);

        InputBoxResult DTGInputDlg(string prompt, string title, string defaultvalue, bool bPassWordChar, string OkText, string CancelText);

        /// <summary>
        /// Fills a result passed in by ref instead of returning one, and adds a screen position and
        /// help details that the overload above lacks.
        /// </summary>
        void DTGInputDlg(ref InputBoxResult inputResult, string prompt, string title, string defaultvalue, int xpos, int ypos, string helpFile, int helpNavigatorTopicId);

        DialogResult DTGInputDlgForOEM();

        bool LaunchIE(string value);

        void DTGErrorMsg(string componentName, SeverityLevel level, string message);

        void CleanUp();
    }
}
