using CommunityToolkit.Mvvm.ComponentModel;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public class UndeterminedProPresenterSectionVM : ObservableObject, IUndeterminedProPresenterSectionVM
    {
        /// <summary>
        /// Always null, so no unlock code entry is offered while registration state is unknown.
        /// </summary>
        public IRegistrationUnlockCodeVM? UnlockCodeVM => null;
    }
}
