/*
 * Declares one parameterless call that shows the legacy bible purchase dialog.
 */
namespace ProPresenter.ViewModels.Bibles
{
	public interface ILegacyPurchaseBiblesDialogService
	{
		void ShowPurchaseDialog();
	}

}
