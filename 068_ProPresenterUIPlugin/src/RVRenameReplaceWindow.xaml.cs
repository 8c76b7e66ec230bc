using System.IO;
using System.Windows;
using ProPresenter.UI.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Asks what to do with a file being brought in whose name is already taken: replace the old
    /// one, keep both, give it a new name or use the existing one; closing the window cancels.
    /// </summary>
    public partial class RVRenameReplaceWindow : RVWindow
    {
        private string _oldFile;

        public RVRenameReplaceWindow()
        {
            InitializeComponent();
        }

        /// <summary>The path of the file whose name is taken.</summary>
        public string OldFile
        {
            get { return _oldFile; }
            set
            {
                _oldFile = value;
                MessageText.Text = string.Format("\"{0}\" already exists.", Path.GetFileName(value));
            }
        }

        public RVRenameReplaceResult Result { get; private set; }

        /// <summary>True when the answer holds for the following files too.</summary>
        public bool IsApplyToAll { get; private set; }

        private void Answer(RVRenameReplaceResult result)
        {
            Result = result;
            IsApplyToAll = ApplyToAllCheckBox.IsChecked == true;
            DialogResult = true;
        }

        private void UseExisting_Click(object sender, RoutedEventArgs e) => Answer(RVRenameReplaceResult.UseExisting);

        private void NewName_Click(object sender, RoutedEventArgs e) => Answer(RVRenameReplaceResult.NewName);

        private void KeepBoth_Click(object sender, RoutedEventArgs e) => Answer(RVRenameReplaceResult.KeepBoth);

        private void Replace_Click(object sender, RoutedEventArgs e) => Answer(RVRenameReplaceResult.Replace);
    }
}
