using System.Windows.Forms;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// The Windows Forms save-file dialog of the program's views. The chosen file name is kept after
    /// the dialog closes.
    /// </summary>
    public class RVSaveFileDialog
    {
        public RVSaveFileDialog()
        {
            FileName = string.Empty;
            AddExtension = true;
            OverwritePrompt = true;
        }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        /// <summary>The name proposed before showing, and the one chosen after.</summary>
        public string FileName { get; set; }

        public bool AddExtension { get; set; }

        public bool OverwritePrompt { get; set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = Filter;
                dialog.InitialDirectory = InitialDirectory;
                dialog.FileName = FileName;
                dialog.AddExtension = AddExtension;
                dialog.OverwritePrompt = OverwritePrompt;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    FileName = dialog.FileName;
                return result;
            }
        }
    }
}
