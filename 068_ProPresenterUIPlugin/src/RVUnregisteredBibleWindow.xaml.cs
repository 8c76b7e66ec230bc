/*
 * A window with cancel and purchase buttons; purchase opens the shared purchase window in Bibles
 * mode as a modal dialog.
 */
using System.Windows;

using ProPresenter.UI.Common;
using ProPresenter.UI.Registration;
using ProPresenter.Common;

namespace ProPresenter.UI.Plugin
{
	public partial class RVUnregisteredBibleWindow : RVWindow
	{
		public RVUnregisteredBibleWindow()
		{
			this.InitializeComponent();
		}

		#region Event handlers

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			this.Close();
		}

		private void PurchaseButton_Click(object sender, RoutedEventArgs e)
		{
			// When no internet connection is detected, clicking purchase does nothing and no
			// message is shown.
			if (RVInternetAccessChecks.IsInternetAvailable())
			{
				RVPurchaseProWindow purchaseScreen = RVPurchaseProWindow.GetInstance();
				purchaseScreen.WindowMode = RVPurchaseProWindowMode.Bibles;
				purchaseScreen.ShowDialog();
			}
		}

		#endregion
	}
}
