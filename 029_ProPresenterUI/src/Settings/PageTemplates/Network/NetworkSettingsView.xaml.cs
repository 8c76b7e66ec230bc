/*
 * Code-behind for the network settings view that only loads its markup.
 */
namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class NetworkSettingsView
	{
		public NetworkSettingsView()
		{
			InitializeComponent();
		}
	}
}
