/*
 * Dialog for naming a new template file in the same directory as OldFilePath, which must be set
 * before the window loads. On load it fills the name box with the last name used, or a default
 * caption, and lists every file in that directory with the template extension into Files, which
 * the window binds as its own DataContext. Save refuses a name already in that list. Otherwise it
 * stores the name as the last name used and sets NewFilePath to the directory joined with the name
 * and extension.
 */
using ProPresenter.BO.Common;
using ProPresenter.Common;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.Resources;
using ProPresenter.UI.Plugin.Resources;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.IO;

namespace ProPresenter.UI.Plugin
{
    public partial class RVNewTemplateWindow : RVWindow
    {
        public ObservableCollection<string> Files { get; private set; }
        public string OldFilePath { get; set; }
        public string NewFilePath { get; private set; }
        public RVNewTemplateWindow()
        {
            InitializeComponent();
            RVNewTemplateWindow.SetupOwnerToMainWindow(this);
            this.SystemMenu = false;
            this.Files = new ObservableCollection<string>();
            this.DataContext = this;
            this.Loaded += RVNewTemplateWindow_Loaded;
        }

        private void RVNewTemplateWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtFileName.Text = RVProPresenterVisualSettings.GetInstance().LastTemplateName;
            // With no remembered name, the default caption is fully selected so the first
            // keystroke replaces it.
            if (string.IsNullOrEmpty(this.txtFileName.Text))
            {
                this.txtFileName.Text = RVImportTemplateResources.CAPTION_NEWTEMPLATE;
                this.txtFileName.SelectionStart = 0;
                this.txtFileName.SelectionLength = txtFileName.Text.Length;
            }
            this.txtFileName.Focus();
            this.Files.Clear();
            DirectoryInfo directoryInfo = new DirectoryInfo(Path.GetDirectoryName(this.OldFilePath));
            // The pattern is "*" plus the extension, so only names ending in that extension are
            // listed.
            foreach (var item in directoryInfo.GetFiles(string.Format("*{0}", RVFileExtensions.PRO6TEMPLATE)))
            {
                this.Files.Add(item.Name);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtFileName.Text))
            {
                // An empty name ends the dialog as cancelled without setting NewFilePath.
                this.DialogResult = false;
                return;
            }

            // For example "Lyrics" becomes "Lyrics" followed by RVFileExtensions.PRO6TEMPLATE.
            string newFileName = string.Format("{0}{1}", this.txtFileName.Text, RVFileExtensions.PRO6TEMPLATE);
            // A case-insensitive match against the names gathered on load.
            if (this.Files.Contains(newFileName, StringComparer.OrdinalIgnoreCase))
            {
                RVMessageBox.Show(string.Format(RVCommonResources.MSG_FILEEXIST, this.txtFileName.Text));
                // The dialog stays open so the user can pick another name.
                return;
            }
            RVProPresenterVisualSettings.GetInstance().LastTemplateName = this.txtFileName.Text;
            this.NewFilePath = Path.Combine(Path.GetDirectoryName(this.OldFilePath), newFileName);
            this.DialogResult = true;
        }

        private void btnExpender_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToBoolean on the Visibility enum is true for any non-zero value, that is
            // Hidden or Collapsed, so this toggles the list: a hidden list becomes Visible and a
            // visible one becomes Collapsed.
            if (Convert.ToBoolean(this.listFields.Visibility))
            {
                this.listFields.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.listFields.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
