/*
 * Dialog window for a text crawler element's settings. OK and Cancel report the result to the
 * caller, and the Choose button writes a picked text file's path into the bound element.
 */
using System;
using System.Windows;

namespace ProPresenter.UI.SlideEditor
{
    /// <summary>
    /// Interaction logic for RVTextCrawlerElementSettings.xaml
    /// </summary>
    public partial class RVTextCrawlerElementSettings : Window
    {
        public bool IsNew { get; set; }

        public RVTextCrawlerElementSettings(bool isNew)
        {
            // Set before InitializeComponent so the value is already in place while the XAML
            // loads.
            IsNew = isNew;
            InitializeComponent();
        }

        #region Handlers

        void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel reports false to the caller of ShowDialog; OK below reports true.
            DialogResult = false;
            Close();
        }

        void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        void ChooseButton_Click(object sender, RoutedEventArgs e)
        {
            Common.RVOpenFileDialog openFileDialog = new Common.RVOpenFileDialog();
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FilterType = BO.Common.RVFilterType.TextFiles;

            // The path is taken only when the user confirms and at least one file comes back. Only
            // the first name is used, and blank names are ignored.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && openFileDialog.FileNames.Length > 0)
            {
                String fileName = openFileDialog.FileNames[0];
                // The DataContext must be an RVTextCrawlerElement, since the as cast gives null
                // for any other object.
                if (!String.IsNullOrWhiteSpace(fileName))
                {
                    (DataContext as BO.RenderingEngine.Entities.RVTextCrawlerElement).FilePath = fileName;
                }
            }
        }

        #endregion

    }
}
