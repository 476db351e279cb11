using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM500.Tests
{
    public class DialogTests
    {
        /// <summary>The user sets a password through the views' password dialog: an empty one, then one within the
        /// limits, each typed in both boxes. Its message boxes are answered as they come: Mono's are forms of their
        /// own, and a timer does not tick again while its own handler waits, hence two timers.</summary>
        [Fact]
        public void APasswordOutsideTheLimitsIsRefusedWithItsMessageAndTheDialogStaysOpenForOneWithin()
        {
            Install.Use();
            Queue<string> typed = new Queue<string>(new[] { string.Empty, "secret12" });
            int messages = 0;
            string pwd = string.Empty;
            using (Timer answer = new Timer { Interval = 100 }, user = new Timer { Interval = 100 })
            {
                answer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.GetType().Name == "MessageBoxForm") { messages++; open.Close(); return; }
                };
                user.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open.Name == "fPwdDlg" && open.Visible)
                        {
                            if (typed.Count == 0) { ((Button)open.Controls["cmdCancel"]).PerformClick(); return; }
                            open.Controls["txtPwd_1"].Text = open.Controls["txtPwd_2"].Text = typed.Dequeue();
                            ((Button)open.Controls["cmdOK"]).PerformClick();
                            return;
                        }
                };
                answer.Start();
                user.Start();
                Assert.Equal(GeneralCodes.OK, ((IDlg)Dlg.GetInstance).PwdDlg.SetPassword(ref pwd));
            }
            Assert.Equal("secret12", pwd);
            Assert.Equal(2, messages); // too short, then set
        }
    }
}
