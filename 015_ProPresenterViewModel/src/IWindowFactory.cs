/*
 * Declares creating a dialog from a given view model, and creating a preview panel.
 */
using ProPresenter.ViewModel;
using ProPresenter.BO.Common;

namespace ProPresenter.ViewModel
{
    public interface IWindowFactory
    {
        void CreateProDialog(ProDialogViewModel ViewModel);
        void CreatePreviewPanel();
    }
}
