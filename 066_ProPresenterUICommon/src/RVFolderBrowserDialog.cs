using System.Windows.Forms;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// The Windows Forms folder browser of the program's views: the chosen folder is kept in
    /// SelectedPath after the dialog closes.
    /// </summary>
    public class RVFolderBrowserDialog
    {
        public RVFolderBrowserDialog()
        {
            SelectedPath = string.Empty;
        }

        /// <summary>The folder chosen; set before showing to start there.</summary>
        public string SelectedPath { get; set; }

        public DialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = SelectedPath;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
