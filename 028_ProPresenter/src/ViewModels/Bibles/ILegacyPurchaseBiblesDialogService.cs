/*
 * Contract with one parameterless call that shows a purchase dialog.
 */
namespace ProPresenter.ViewModels.Bibles;

public interface ILegacyPurchaseBiblesDialogService
{
    void ShowPurchaseDialog();
}
