/*
 * Presents a rental license's registration state. The constructor reads the code state once,
 * turning its dates into a display string and an expired flag and resolving the purchase link. The
 * generated command opens that link through the hyperlink service. Nothing is recomputed
 * afterwards, so a view-model built before the date passes keeps reporting the license as current.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using Pro.UI.Converters;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using System;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class LegacyRentalProPresenterSectionVM : LegacyProPresenterSectionVM, ILegacyRentalProPresenterSectionVM
    {
        private readonly IHyperlinkService _hyperlinkService;
        public override string LicenseExpiration { get; }
        public bool IsLicenseExpired { get; }

        private readonly Uri _purchaseUri;

        public LegacyRentalProPresenterSectionVM(
            IRegistrationOperationFactory registrationOperationFactory,
            IHyperlinkService hyperlinkService,
            Pro.Web.Services.IRegistrationWebResourceService registrationWebResourceService,
            CodeState state,
            IRegistrationUnlockCodeVM registrationUnlockCodeVM) 
            : base(registrationOperationFactory, state, registrationUnlockCodeVM)
        {
            _hyperlinkService = hyperlinkService;
            LicenseExpiration = state.ExpirationDate.ToLongDateString();
            // Expiry is judged from MaintenanceExpirationDate against local time, while the shown
            // text comes from ExpirationDate.
            IsLicenseExpired = state.MaintenanceExpirationDate < DateTime.Now;
            _purchaseUri = new Uri(registrationWebResourceService.GetUpgradeToSubscription());
        }

        [RelayCommand]
        private void PurchaseLicense()
        {
            _hyperlinkService.Open(_purchaseUri);
        }

    }
}
