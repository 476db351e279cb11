using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The password dialog the views open through <see cref="IDlg.PwdDlg"/>: enter, set or change a password.
    /// </summary>
    public interface ICPwdDlg
    {
        GeneralCodes EnterPassword(ref string pwd);
        GeneralCodes SetPassword(ref string pwd);
        GeneralCodes ChangePassword(ref string pwd);
    }

    /// <summary>
    /// <see cref="ICPwdDlg"/> over <see cref="fPwdDlg"/>; each call opens a new dialog.
    /// </summary>
    public sealed class PwdDlg : ICPwdDlg, IDisposable
    {
        public GeneralCodes EnterPassword(ref string pwd)
        {
            using (fPwdDlg dialog = new fPwdDlg())
                return dialog.EnterPassword(ref pwd);
        }

        public GeneralCodes SetPassword(ref string pwd)
        {
            using (fPwdDlg dialog = new fPwdDlg())
                return dialog.SetPassword(ref pwd);
        }

        public GeneralCodes ChangePassword(ref string pwd)
        {
            using (fPwdDlg dialog = new fPwdDlg())
                return dialog.ChangePassword(ref pwd);
        }

        public void Dispose()
        {
        }
    }
}
