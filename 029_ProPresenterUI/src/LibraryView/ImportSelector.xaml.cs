/*
 * Code-behind for an import choice window: the OK button closes it with DialogResult true, and
 * other buttons using this handler close it without setting DialogResult.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.LibraryView
{
    public partial class ImportSelector : ChromedWindow
    {
        public ImportSelector()
        {
            InitializeComponent();
        }
		
		private void Button_Close(object sender, RoutedEventArgs e)
		{
			if(sender == okButton)
			{
				DialogResult = true;
			}
			Close();
		}
    }
}
