/*
 * Builds a fixed-size login dialog entirely in code and, once it closes, hands the typed user name
 * and password to the caller through two read-only properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The service login: asks for user name and password, which <see cref="Dlg"/> then checks.
    /// </summary>
    internal sealed class frmOEMLogin : Form
    {
        private readonly TextBox txtUsername = new TextBox { Location = new Point(90, 10), Width = 180 };
        /// <summary>
        /// UseSystemPasswordChar masks what is typed with the system's password character.
        /// </summary>
        private readonly TextBox txtPassword = new TextBox { Location = new Point(90, 40), Width = 180, UseSystemPasswordChar = true };

        internal frmOEMLogin()
        {
            Text = Publics.Toolkit_LoadResString("DTGDlg_CAPTION_ENTER");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            // 280 by 105 leaves room for the text boxes, which end at 90 + 180 = 270, and for the
            // button row at 72.
            ClientSize = new Size(280, 105);
            // Because each button has a DialogResult, a click closes the modal dialog with OK or
            // Cancel, with no click handler.
            Button cmdOK = new Button { Text = Publics.Toolkit_LoadResString("DTGDlg_CMD_OK"), DialogResult = DialogResult.OK, Location = new Point(110, 72) };
            Button cmdCancel = new Button { Text = Publics.Toolkit_LoadResString("DTGDlg_CMD_CANCEL"), DialogResult = DialogResult.Cancel, Location = new Point(195, 72) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = Publics.Toolkit_LoadResString("DTGDlg_LBL_USER"), Location = new Point(10, 13), AutoSize = true }, txtUsername,
                new Label { Text = Publics.Toolkit_LoadResString("DTGDlg_LBL_ENTER"), Location = new Point(10, 43), AutoSize = true }, txtPassword, cmdOK, cmdCancel
            });
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        internal string Username
        {
            // Read after ShowDialog returns: a modal form is hidden rather than disposed when it
            // closes, so the typed text is still there.
            get { return txtUsername.Text; }
        }

        internal string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
