/*
 * Wraps a trial code state for display, formatting its expiration date once at construction;
 * registration operations and unlock-code handling come from the base class.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.HTTP;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public class LegacyTrialProPresenterSectionVM : LegacyProPresenterSectionVM, ILegacyTrialProPresenterSectionVM
    {
        public override string LicenseExpiration { get; }

        public LegacyTrialProPresenterSectionVM(
            IRegistrationOperationFactory registrationOperationFactory,
            CodeState state,
            IRegistrationUnlockCodeVM registrationUnlockCodeVM)
            : base(registrationOperationFactory, state, registrationUnlockCodeVM)
        {
            // The text uses the current culture's long date pattern and is fixed here, so later
            // culture changes are not reflected.
            LicenseExpiration = state.ExpirationDate.ToLongDateString();
        }

    }
}
