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
    /// <see cref="ICPwdDlg"/> over <see cref="fPwdDlg"/>; each call opens a new dialog with the limits its checks are
    /// written for: three tries to enter the password, and a new password of 6 to 16 signs.
    /// </summary>
    public sealed class PwdDlg : ICPwdDlg, IDisposable
    {
        public GeneralCodes EnterPassword(ref string pwd)
        {
            using (fPwdDlg dialog = Create())
                return dialog.EnterPassword(ref pwd);
        }

        public GeneralCodes SetPassword(ref string pwd)
        {
            using (fPwdDlg dialog = Create())
                return dialog.SetPassword(ref pwd);
        }

        public GeneralCodes ChangePassword(ref string pwd)
        {
            using (fPwdDlg dialog = Create())
                return dialog.ChangePassword(ref pwd);
        }

        private static fPwdDlg Create()
        {
            return new fPwdDlg { VerificationCountMax = 3, SignMin = 6, SignMax = 16 };
        }

        public void Dispose()
        {
        }
    }
}
