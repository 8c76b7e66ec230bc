/*
 * Shows an available app update. The release notes and new version come from the update service,
 * while the installed version is read once from the version provider when the object is built. The
 * skip and download commands act on whichever build the service offers at that moment, and do
 * nothing when none is offered.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Nullability;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Versioning;
using ProPresenter.DO.Updates;
using ProPresenter.UI.ViewModels.Updates;

namespace ProPresenter.ViewModels.Updates
{
    [Disposable()]
    public partial class UpdatesViewerVM : ObservableObject, IUpdatesViewerVM
    {
        /// <summary>
        /// When the service changes these properties, the view model raises change notifications
        /// for ReleaseNotes and NewVersion.
        /// </summary>
        [PropertyLink(nameof(IAppUpdateService.ReleaseNotes), nameof(ReleaseNotes))]
        [PropertyLink(nameof(IAppUpdateService.BuildAvailable), nameof(NewVersion))]
        private readonly IAppUpdateService _appUpdateService;

        public UpdatesViewerVM(IAppUpdateService appUpdateService, IVersionInfoProvider versionInfoProvider)
        {
            _appUpdateService = appUpdateService;
            InstalledVersion = versionInfoProvider.FullDisplayAppVersion;
            AddPropertyLinks();
        }

        public string ReleaseNotes => _appUpdateService.ReleaseNotes;
        /// <summary>
        /// The text has the form "Version (BuildNumber)", so version V with build 42 gives "V
        /// (42)"; it is empty when no build is offered.
        /// </summary>
        public string NewVersion => 
            _appUpdateService.BuildAvailable is {} newBuild ? $"{newBuild.Version} ({newBuild.BuildNumber})" : string.Empty;
        public string InstalledVersion { get; }
        
        [RelayCommand]
        private void SkipThisVersion()
        {
            if(_appUpdateService.BuildAvailable != null) _appUpdateService.SkipVersion(_appUpdateService.BuildAvailable);
        }
        
        [RelayCommand]
        private void DownloadUpdate()
        {
            if (_appUpdateService.BuildAvailable != null)
                _appUpdateService.InstallVersion(_appUpdateService.BuildAvailable);
        }
    }
}
