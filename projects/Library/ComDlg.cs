/*
 * Wraps the WinForms save, open and folder dialogs behind ICComDlg. Callers set the properties,
 * call a Show method, and read the chosen FileName or FolderName back from the same object. Each
 * Show call builds a new dialog, fills it from the properties, shows it modally and disposes it.
 * Only an OK result writes the choice back, so a cancelled dialog leaves the previous path for the
 * next call to start from.
 */
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The common file and folder dialogs the views open through <see cref="IDlg.ComDlg"/>. The Show methods return
    /// the <see cref="DialogResult"/> of the dialog (as int where the callers compare numbers).
    /// </summary>
    public interface ICComDlg
    {
        string Title { get; set; }
        string Filter { get; set; }
        string DefaultExt { get; set; }
        string FileName { get; set; }
        string FolderName { get; set; }
        bool CheckFileExists { get; set; }
        bool CheckPathExists { get; set; }
        bool CheckFileExistsOnLoad { get; set; }
        bool CheckPathExistsOnLoad { get; set; }
        bool AddExtension { get; set; }
        int ShowSaveFileDialog();
        DialogResult ShowOpenFileDialog();
        int ShowOpenFolderDialog();
    }

    /// <summary>
    /// <see cref="ICComDlg"/> over the WinForms file and folder dialogs; a dialog starts in the instance related
    /// path when no file or folder is chosen yet.
    /// </summary>
    public sealed class ComDlg : ICComDlg, IDisposable
    {
        public string Title { get; set; }
        public string Filter { get; set; }
        public string DefaultExt { get; set; }
        public string FileName { get; set; }
        public string FolderName { get; set; }
        public bool CheckFileExists { get; set; }
        public bool CheckPathExists { get; set; }
        public bool CheckFileExistsOnLoad { get; set; }
        public bool CheckPathExistsOnLoad { get; set; }
        public bool AddExtension { get; set; }
        /// <summary>
        /// The starting folder of a dialog while FileName (file dialogs) or FolderName (folder
        /// dialog) is null or empty.
        /// </summary>
        internal string InstanceRelatedPath { get; set; }
        internal string SVDPath { get; set; }

        /// <summary>
        /// The save dialog takes CheckFileExists and CheckPathExists, while the open dialog takes
        /// the OnLoad pair, so saving and opening can be checked differently. The result is the
        /// DialogResult as its int value.
        /// </summary>
        public int ShowSaveFileDialog()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                Prepare(dialog, CheckFileExists, CheckPathExists);
                dialog.AddExtension = AddExtension;
                return (int)Show(dialog);
            }
        }

        public DialogResult ShowOpenFileDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                Prepare(dialog, CheckFileExistsOnLoad, CheckPathExistsOnLoad);
                return Show(dialog);
            }
        }

        public int ShowOpenFolderDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // The folder dialog has no filter and no checks; Title becomes its description
                // text.
                dialog.Description = Title;
                dialog.SelectedPath = string.IsNullOrEmpty(FolderName) ? InstanceRelatedPath : FolderName;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    FolderName = dialog.SelectedPath;
                return (int)result;
            }
        }

        private void Prepare(FileDialog dialog, bool checkFileExists, bool checkPathExists)
        {
            dialog.Title = Title;
            dialog.Filter = Filter;
            dialog.DefaultExt = DefaultExt;
            dialog.FileName = FileName;
            dialog.CheckFileExists = checkFileExists;
            dialog.CheckPathExists = checkPathExists;
            // A FileName that is already set places the dialog at that file, so the instance path
            // is only the fallback for a first pick.
            if (string.IsNullOrEmpty(FileName))
                dialog.InitialDirectory = InstanceRelatedPath;
        }

        private DialogResult Show(FileDialog dialog)
        {
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
                FileName = dialog.FileName;
            return result;
        }

        public void Dispose()
        {
        }
    }
}
