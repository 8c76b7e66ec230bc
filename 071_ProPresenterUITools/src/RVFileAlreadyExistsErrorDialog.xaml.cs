using System.Windows;
using ProPresenter.UI.Common;
using FileExistsResponse = ProPresenter.Common.RVFileExistsUserResponses;

namespace ProPresenter.UI.Tools
{
    /// <summary>
    /// Asks what to do with a file whose name already stands at the destination: overwrite it, keep
    /// both (the new one under a new name) or skip it, for this file or all that follow.
    /// </summary>
    public partial class RVFileAlreadyExistsErrorDialog : RVWindow
    {
        /// <summary>The answer; closing the window skips the file.</summary>
        public FileExistsResponse UserResponse { get; private set; } = FileExistsResponse.Skip;

        /// <summary>True when the answer holds for every following file.</summary>
        public bool ApplyAll { get; private set; }

        public RVFileAlreadyExistsErrorDialog(string fileName, string location)
        {
            InitializeComponent();
            MessageText.Text = string.Format("\"{0}\" already exists in {1}.", fileName, location);
        }

        /// <summary>
        /// Shows the dialog for the duplicate-file prompt of the lower layers and answers in their
        /// words: "Overwrite", "AddNew" or "Skip", with "ApplyAll" added when chosen. Keep Both is
        /// offered only where a second copy can be added.
        /// </summary>
        public static string DialogueSelection(bool allowAddNew, string fileName, string location)
        {
            var dialog = new RVFileAlreadyExistsErrorDialog(fileName, location);
            if (!allowAddNew)
                dialog.KeepBothButton.Visibility = Visibility.Collapsed;
            dialog.ShowDialog();
            string answer = dialog.UserResponse == FileExistsResponse.Overwrite ? "Overwrite"
                : dialog.UserResponse == FileExistsResponse.KeepBoth ? "AddNew" : "Skip";
            return dialog.ApplyAll ? answer + "ApplyAll" : answer;
        }

        private void Answer(FileExistsResponse response)
        {
            UserResponse = response;
            ApplyAll = ApplyAllCheckBox.IsChecked == true;
            DialogResult = true;
        }

        private void Skip_Click(object sender, RoutedEventArgs e) => Answer(FileExistsResponse.Skip);

        private void KeepBoth_Click(object sender, RoutedEventArgs e) => Answer(FileExistsResponse.KeepBoth);

        private void Overwrite_Click(object sender, RoutedEventArgs e) => Answer(FileExistsResponse.Overwrite);
    }
}
