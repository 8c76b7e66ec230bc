/*
 * Asks the user what to do when a presentation being imported already exists, and reports the
 * choice as a string. DialogueSelection creates the window and sets PresentationName, which fills
 * the message text. It then blocks on ShowDialog and reads back UserResponse and ApplyAll. The
 * button handlers set UserResponse before closing the window, and the checkbox handlers keep
 * ApplyAll in step with the box.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// This is a simple dialog used for error prompting from the RVImportPresentationsDialog when a top level presentation
    /// already exists.
    /// </summary>
    public partial class RVImportPresentationsAlreadyExistsErrorDialog : RVWindow
    {
        string _presentationName;

        public string PresentationName
        {
          get { return _presentationName; }
          set
          {
            _presentationName = value;
            // The setter rewrites the text on every assignment, so it relies on
            // InitializeComponent having already created ErrorMessageTextBlock, which the
            // constructor does.
            ErrorMessageTextBlock.Text = string.Format(RVImportPresentationsDialogResources.CAPTION_IMPORTED_PRESENTATION_EXISTS, _presentationName);
          }
        }

        /// <summary>
        /// Until a button is clicked this holds the enum default, Cancel (value 0), so a window
        /// closed without a button reads back as "Cancel".
        /// </summary>
        public RVPresentationExistsUserResponses UserResponse { get; private set; }

        public bool ApplyAll { get; private set; }

        public RVImportPresentationsAlreadyExistsErrorDialog()
        {
          this.InitializeComponent();
          ApplyAll = false;
          RVWindow.SetupOwnerToMainWindow(this);
          SystemMenu = false;
        }

        /// <summary>
        /// Helper Method to use instead of ShowDialog.  This returns a string in which the user's response
        /// is described.  The format is:
        /// {AddNew|Overwrite|Cancel}{ApplyAll if the selection applies to similar collisions}
        /// Example: "AddNewApplyAll"
        /// </summary>
        /// <returns></returns>
        public static string DialogueSelection(string presenation)
        {
          string retVal = string.Empty;
          RVImportPresentationsAlreadyExistsErrorDialog errorDialog = new RVImportPresentationsAlreadyExistsErrorDialog();
          errorDialog.WindowStartupLocation = WindowStartupLocation.CenterScreen;
          errorDialog.PresentationName = presenation;

          errorDialog.ShowDialog();

          // Example: clicking Overwrite with the box ticked gives "Overwrite" and then
          // "OverwriteApplyAll".
          if (errorDialog.UserResponse == RVPresentationExistsUserResponses.AddNew)
            retVal = "AddNew";
          else if (errorDialog.UserResponse == RVPresentationExistsUserResponses.Overwrite)
            retVal = "Overwrite";
          else if (errorDialog.UserResponse == RVPresentationExistsUserResponses.Cancel)
            retVal = "Cancel";

          // ApplyAll follows the last Checked or Unchecked event, so it reflects the box as it
          // stood when the window closed.
          if (errorDialog.ApplyAll)
            retVal += "ApplyAll";

          return retVal;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
          UserResponse = RVPresentationExistsUserResponses.Cancel;
          this.Close();
        }

        private void AddNewButton_Click(object sender, RoutedEventArgs e)
        {
          UserResponse = RVPresentationExistsUserResponses.AddNew;
          this.Close();
        }

        private void OverwriteButton_Click(object sender, RoutedEventArgs e)
        {
          UserResponse = RVPresentationExistsUserResponses.Overwrite;
          this.Close();
        }

        private void RVCheckBox_Checked(object sender, RoutedEventArgs e)
        {
          ApplyAll = true;
        }

        private void RVCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
          ApplyAll = false;
        }
  }

  public enum RVPresentationExistsUserResponses
  {
    Cancel,
    AddNew,
    Overwrite
  }
}
