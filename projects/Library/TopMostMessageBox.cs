/*
 * Builds a message box by hand as a TopMost form instead of calling MessageBox.Show. The
 * MessageBoxButtons value becomes a row of buttons whose DialogResult closes the modal form, and
 * MessageBoxDefaultButton picks the accept button. The short Show overload forwards to the long
 * one. When auto-close is requested, a timer reads the wait time from Dlg and answers by setting
 * the form's DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A message box that stays on top of every window. With <see cref="AutoCloseEnableRequest"/> it closes itself
    /// with its default button after the pop-up wait time of the config file; the driver's additional message is
    /// shown below the prompt.
    /// </summary>
    internal sealed class TopMostMessageBox
    {
        internal bool AutoCloseEnableRequest { get; set; }

        internal string AdditionalMessageFromDriver { get; set; }

        internal DialogResult Show(string prompt, string title, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options)
        {
            return Show(prompt, title, buttons, icon, defButton, options, null, 0);
        }

        internal DialogResult Show(string prompt, string title, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options, string helpFile, long helpNavigatorTopicId)
        {
            // The driver's text is appended after a blank line, so the property must be set before
            // Show is called.
            if (!string.IsNullOrEmpty(AdditionalMessageFromDriver))
                prompt = prompt + Environment.NewLine + Environment.NewLine + AdditionalMessageFromDriver;

            using (Form box = new Form())
            {
                box.Text = title;
                box.TopMost = true;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.MinimizeBox = box.MaximizeBox = false;
                box.StartPosition = FormStartPosition.CenterScreen;
                // GrowAndShrink sizes the form to fit the label and the button row; the label's
                // MaximumSize wraps the text at 400 pixels.
                box.AutoSize = true;
                box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                panel.Controls.Add(new Label { Text = prompt, AutoSize = true, MaximumSize = new Size(400, 0) });
                FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true };
                DialogResult[] results = ResultsOf(buttons);
                for (int i = 0; i < results.Length; i++)
                {
                    // The button caption is the DialogResult name, such as "Yes" or "Cancel", not
                    // a resource text.
                    Button button = new Button { Text = results[i].ToString(), DialogResult = results[i] };
                    row.Controls.Add(button);
                    // Button1 is 0, Button2 is 0x100 and Button3 is 0x200, so the division gives
                    // the button index. For example, Button2 on YesNo makes No the accept button.
                    // A default past the last button leaves no AcceptButton.
                    if (i == (int)defButton / 0x100)
                        box.AcceptButton = button;
                }
                panel.Controls.Add(row);
                box.Controls.Add(panel);
                // Every multi-button set that has Cancel lists it last, so Escape presses Cancel,
                // or the lone OK button. YesNo has neither, so Escape does nothing there.
                if (results.Length == 1 || Array.IndexOf(results, DialogResult.Cancel) >= 0)
                    box.CancelButton = (IButtonControl)row.Controls[row.Controls.Count - 1];

                Timer timer = null;
                if (AutoCloseEnableRequest)
                {
                    // The wait time is in seconds and the interval in milliseconds. Math.Max keeps
                    // the interval at 1000 ms or more when the config gives zero or less.
                    timer = new Timer { Interval = Math.Max(1, ((IDlg)Dlg.GetInstance).GetPopUpMessageWaitTime) * 1000 };
                    timer.Tick += delegate
                    {
                        // The timer is stopped first so that no second tick fires while the form
                        // closes.
                        timer.Stop();
                        // Without an accept button, for example when the default was past the last
                        // button, the first button answers.
                        IButtonControl accept = box.AcceptButton ?? (IButtonControl)row.Controls[0];
                        // Setting DialogResult on a modal form ends ShowDialog with that value.
                        box.DialogResult = accept.DialogResult;
                    };
                    timer.Start();
                }
                DialogResult result = box.ShowDialog();
                if (timer != null)
                    timer.Dispose();
                return result;
            }
        }

        /// <summary>
        /// The button order follows the MessageBoxDefaultButton numbering. OK and any other value
        /// yield a single OK button.
        /// </summary>
        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}
