/*
 * Keeps open-file settings as plain properties and copies them onto a new Windows Forms
 * OpenFileDialog each time ShowDialog runs, disposing that dialog afterwards. Results are copied
 * back only when the user confirms. After a cancel, FileName and FileNames keep their previous
 * values, which start as an empty string and an empty array.
 */
using System.Windows.Forms;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Common
{
    /// <summary>
    /// The Windows Forms open-file dialog with the program's filter types: setting FilterType sets
    /// Filter. The chosen files are kept after the dialog closes.
    /// </summary>
    public class RVOpenFileDialog
    {
        private RVFilterType _filterType = RVFilterType.AllFiles;

        public RVOpenFileDialog()
        {
            Filter = RVFilterString.GetDialogFilter(_filterType);
            // Windows Forms counts filter entries from 1, so this selects the first filter.
            FilterIndex = 1;
            FileName = string.Empty;
            FileNames = new string[0];
        }

        public RVFilterType FilterType
        {
            get { return _filterType; }
            set
            {
                _filterType = value;
                // Filter can still be set directly, but a later FilterType assignment overwrites
                // it.
                Filter = RVFilterString.GetDialogFilter(value);
            }
        }

        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        public bool Multiselect { get; set; }

        public bool RestoreDirectory { get; set; }

        public string InitialDirectory { get; set; }

        public string FileName { get; private set; }

        public string[] FileNames { get; private set; }

        public DialogResult ShowDialog()
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = Filter;
                dialog.FilterIndex = FilterIndex;
                dialog.Multiselect = Multiselect;
                dialog.RestoreDirectory = RestoreDirectory;
                dialog.InitialDirectory = InitialDirectory;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FileNames = dialog.FileNames;
                }
                return result;
            }
        }
    }
}
