/*
 * A modal window that shows a caller-supplied title and body text through ViewContent.
 */
using System.Windows;

namespace ProPresenter.UI.SlideEditor.Inspectors.Links
{
    /// <summary>
    /// Interaction logic for PreviewFile.xaml
    /// </summary>
    public partial class PreviewFile : Window
    {
        public PreviewFile()
        {
            InitializeComponent();
        }

        public void ViewContent(string title, string content)
        {
            this.Title = title;
            this.textBlock.Text = content;

            // ShowDialog blocks the caller until the window closes.
            ShowDialog();
        }
    }
}
