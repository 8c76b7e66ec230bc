/*
 * Code-behind for the network link view; opening the add menu refreshes the environment through
 * the bound view model's command.
 */
using System.Windows;
using System.Windows.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.Settings.PageTemplates.Network
{
	public partial class NetworkLinkView
	{
		public NetworkLinkView()
		{
			InitializeComponent();
		}

		private void AddMenu_Opened(object sender, RoutedEventArgs e)
		{
			// Nothing happens if the data context is another type or the command is null.
			if (DataContext is INetworkLinkVM vm)
				vm.RefreshEnvironmentCommand?.Invoke();
		}
	}
}
