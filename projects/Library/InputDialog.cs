/*
 * Builds a modal form with a prompt, one text box and OK and Cancel buttons. The caller reads the
 * typed text through Input after the dialog closes. DlgInputBox shows the form at a given
 * position, copies its result and text into an InputBoxResult, then disposes the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A dialog that asks for one line of text, optionally masked as a password.
    /// </summary>
    internal sealed class InputDialog : Form
    {
        private readonly TextBox txtInput = new TextBox();

        internal InputDialog(string prompt, string title, string defaultValue, string okText, string cancelText)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 110);
            Label lblPrompt = new Label { Text = prompt, Location = new Point(10, 10), Size = new Size(300, 30) };
            txtInput.Text = defaultValue;
            txtInput.Location = new Point(10, 44);
            txtInput.Width = 300;
            // A null or empty okText falls back to the resource caption; the button's DialogResult
            // closes the modal form without a click handler.
            Button cmdOK = new Button { Text = string.IsNullOrEmpty(okText) ? Publics.Toolkit_LoadResString("DTGDlg_CMD_OK") : okText, DialogResult = DialogResult.OK, Location = new Point(150, 76) };
            Button cmdCancel = new Button { Text = string.IsNullOrEmpty(cancelText) ? Publics.Toolkit_LoadResString("DTGDlg_CMD_CANCEL") : cancelText, DialogResult = DialogResult.Cancel, Location = new Point(235, 76) };
            Controls.AddRange(new Control[] { lblPrompt, txtInput, cmdOK, cmdCancel });
            // Enter and Escape press OK and Cancel.
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        internal bool Password
        {
            // Set-only; true masks typed characters with the system password character.
            set { txtInput.UseSystemPasswordChar = value; }
        }

        internal string Input
        {
            get { return txtInput.Text; }
        }
    }

    /// <summary>
    /// The input box at a given screen position.
    /// </summary>
    internal static class DlgInputBox
    {
        internal static InputBoxResult Show(string prompt, string title, string defaultValue, int xpos, int ypos)
        {
            InputBoxResult result = new InputBoxResult();
            // Null button texts make both buttons take their resource captions; the using block
            // disposes the form only after its text is read.
            using (InputDialog dialog = new InputDialog(prompt, title, defaultValue, null, null))
            {
                // Both coordinates must be zero or more to place the form: (100, 200) puts its
                // top-left corner there, while (-1, 200) keeps it centred on screen.
                if (xpos >= 0 && ypos >= 0)
                {
                    dialog.StartPosition = FormStartPosition.Manual;
                    dialog.Location = new Point(xpos, ypos);
                }
                result.ReturnCode = dialog.ShowDialog();
                // The text is copied whatever button closed the dialog, so Cancel still returns
                // what was typed; callers tell the cases apart by ReturnCode.
                result.Text = dialog.Input;
            }
            return result;
        }
    }
}
