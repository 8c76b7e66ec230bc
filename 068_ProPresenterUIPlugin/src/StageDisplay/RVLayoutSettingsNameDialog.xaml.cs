/*
 * Asks the user for a new stage display layout name and accepts it only if, once trimmed, it is
 * non-empty and differs, ignoring case, from every name in the shared document's LayoutTemplates.
 * The accepted name is left in Text when the window closes. Cancelling leaves an empty string
 * there, so the caller reads Text after the dialog ends.
 */
using ProPresenter.UI.Plugin.Resources;
using System;
using System.Linq;
using Windows = System.Windows;
using Controls = System.Windows.Controls;

namespace ProPresenter.UI.Plugin.StageDisplay
{
    /// <summary>
    /// Interaction logic for RVLayoutSettingsNameDialog.xaml
    /// </summary>
    public partial class RVLayoutSettingsNameDialog : Common.RVWindow
    {
        public string Text { get; set; }

        private BO.Plugin.RVStageDisplayDocument _stageDisplayDocument;

        public RVLayoutSettingsNameDialog()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            SettingNameTextBox.Focus();
            // The document is fetched once per dialog, and the duplicate check in OKButton_Click
            // reads its LayoutTemplates.
            _stageDisplayDocument = BO.Plugin.RVStageDisplayDocument.GetInstance();
        }

        private void OKButton_Click(object sender, Windows.RoutedEventArgs e)
        {
            var layoutName = SettingNameTextBox.Text;
            layoutName = layoutName.Trim();
            if (string.IsNullOrEmpty(layoutName))
            {
                Common.RVMessageBox.Show(
                    String.Format(RVStageDisplayResources.MSG_NAME_BLANK, layoutName), (string)null);
                return;
            }

            // The ignoreCase argument makes "Main" clash with an existing "MAIN".
            var results = _stageDisplayDocument.LayoutTemplates.Where(layout => string.Compare(layout.LayoutName, layoutName, true) == 0);
            if (results.Count<BO.Plugin.RVStageDisplaySettings>() > 0)
            {
                Common.RVMessageBox.Show(
                    String.Format(RVStageDisplayResources.MSG_NAME_ALREADY_EXISTS, layoutName), (string)null);
                return;
            }

            // Stores the box text as typed, while both checks above ran on the trimmed copy.
            this.Text = SettingNameTextBox.Text;
            this.Close();
        }

        private void CancelButton_Click(object sender, Windows.RoutedEventArgs e)
        {
            this.Text = string.Empty;
            this.Close();
        }
    }
}
