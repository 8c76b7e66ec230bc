/*
 * Presents a ProPresenter Plus license. The constructor copies the maintenance date, seat counts,
 * latest version and build coverage from the code state into read-only properties, so the view
 * shows a snapshot that never refreshes. The generated Downgrade command asks the web resource
 * service for the versions page and opens it through the hyperlink service.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.HTTP;
using ProPresenter.DO.Registration.Operations;
using ProPresenter.DO.Registration.State.ProPresenter;
using ProPresenter.UI.ViewModels.Settings.Pages.Registration.ProPresenter;
using System;

namespace ProPresenter.ViewModels.Settings.Pages.Registration.ProPresenter
{
    public partial class ProPresenterPlusProPresenterSectionVM : LegacyProPresenterSectionVM, IProPresenterPlusProPresenterSectionVM
    {
        public override string LicenseExpiration { get; }

        public bool ShowSeatInfo { get; }
        public int AvailableSeats { get; }
        public int TotalSeats { get; }
        public bool IsLicenseExpired { get; }
        private readonly IHyperlinkService _hyperlinkService;
        private readonly Pro.Web.Services.IRegistrationWebResourceService _registrationWebResourceService;
        public string LatestAvailableVersion { get; }
        public bool IsCurrentBuildCoveredByLicense { get; }

        public ProPresenterPlusProPresenterSectionVM(
            IRegistrationOperationFactory registrationOperationFactory,
            CodeState state,
            IRegistrationUnlockCodeVM registrationUnlockCodeVM,
            IHyperlinkService hyperlinkService,
            Pro.Web.Services.IRegistrationWebResourceService registrationWebResourceService)
            : base(registrationOperationFactory, state, registrationUnlockCodeVM)
        {
            // Here the displayed date is the maintenance expiration, the same date that
            // IsLicenseExpired is tested against.
            LicenseExpiration = state.MaintenanceExpirationDate.ToLongDateString();
            IsLicenseExpired = state.MaintenanceExpirationDate < DateTime.Now;
            AvailableSeats = state.SeatInfo.AvailableSeats;
            TotalSeats = state.SeatInfo.TotalSeats;
            // The seat counts are read even when HasSeatData is false; only this flag records
            // whether they carry data.
            ShowSeatInfo = state.SeatInfo.HasSeatData;
            LatestAvailableVersion = state.LatestAvailableVersion;
            IsCurrentBuildCoveredByLicense = state.IsCurrentBuildCoveredByLicense;
            _hyperlinkService = hyperlinkService;
            _registrationWebResourceService = registrationWebResourceService;
        }

        [RelayCommand]
        private void Downgrade()
        {
            // The address is fetched and parsed on each run, so an invalid string throws
            // UriFormatException when the command runs rather than at construction.
            _hyperlinkService.Open(new Uri(_registrationWebResourceService.GetDownloadProPresenterVersions()));
        }
    }
}
