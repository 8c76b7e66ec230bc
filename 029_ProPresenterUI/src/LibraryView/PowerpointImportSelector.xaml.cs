/*
 * Code-behind for the PowerPoint import window: clicking OK sets DialogResult to true before
 * closing, and any other button wired to this handler just closes it.
 */
using Pro.UI.Controls.Windowing;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.LibraryView
{
    public partial class PowerpointImportSelector : ChromedWindow
    {
        public PowerpointImportSelector()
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
