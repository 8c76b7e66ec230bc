/*
 * Exposes the stored AutoDownload flag as a toggleable service option; its extra settings, shown
 * when enabled, choose the target library from the resource service's library collection.
 */
using ProPresenter.DO;
using ProPresenter.DO.Preferences;

using Pro.Common.Components;

using ProPresenter.UI.ViewModels.Preferences.Services;

namespace ProPresenter.ViewModels.Preferences.Services.PCO
{
    public class PCOAutoDownloadOptionVM : ServiceOptionVM
    {
        public PCOAutoDownloadOptionVM(IProPresenterResourceService resourceService, IStoredPcoOptions pcoOptions) 
            : base(
                "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_DOWNLOAD_title",
                "SERVICE_PREFERENCES_VELREREL_ONLINE_AUTOMATICALLY_DOWNLOAD_tooltip")
        {
            _services = pcoOptions;

            // Maps AutoDownload change notifications from the stored options onto Enabled, so the
            // view refreshes when the flag changes from elsewhere; the subscription on the next
            // line feeds those notifications in.
            LinkProperties(nameof(IStoredPcoOptions.AutoDownload), nameof(Enabled));
            _services.PropertyChanged += RaiseLinkedValues;
            
            AdditionalOptionsWhenEnabled = new PCOAutoDownloadLibraryAdditionalOptions(
                "SERVICE_PREFERENCES_VELREREL_ONLINE_DOWNLOAD_LIBRARY_title",
                resourceService.LibraryCollection,
                pcoOptions);
        }

        public override bool Enabled
        {
            get => _services.AutoDownload;
            set => _services.AutoDownload = value;
        }

        public override IAdditionalOptionsVM AdditionalOptionsWhenEnabled { get; }

        private readonly IStoredPcoOptions _services;
    }
}
