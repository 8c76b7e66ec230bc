/*
 * Exposes the state of a streaming-encoder plugin, its update client and its web account client as
 * one property-changed surface, and turns changes in that state into actions. Most properties read
 * straight through to a source. The constructor registers links from source property names to this
 * object's names or handlers, then subscribes RaiseLinkedValues to each source's PropertyChanged.
 * A change in requested stream status raises StartCaptureRequested or StopCaptureRequested,
 * logging in installs or starts the plugin, and new plugin info triggers an update check.
 */
using Pro.Common.Background;
using Pro.Common.Components;
using Pro.Common.HTTP;
using Pro.Common.OAuth;
using ProPresenter.DO.Analytics.Events;
using ProPresenter.DO.Resi;
using System;
using System.Collections.Generic;

namespace ProPresenter.Controller
{
    public class ResiController: LinkedNotifyPropertyChangedBase, IResiController
    {
        public event Action StartCaptureRequested;
        public event Action StopCaptureRequested;
        public event Action<ErrorCode> ErrorIssued;

        readonly IResiPlugin _plugin;
        readonly IUpdateClient _updateClient;
        readonly IResiWebClient _webClient;
        readonly IHyperlinkService _hyperlinkService;
        bool _updateAvailable;

        /// <summary>
        /// Always empty: it has no setter and the constructor never assigns it.
        /// </summary>
        public string Schedule { get; } = string.Empty;
        public CredentialState AuthorizationState => _webClient.AuthorizationState;

        /// <summary>
        /// Falls back to an empty string while the plugin has no about info; PluginVersion is null
        /// in that case.
        /// </summary>
        public string UserName => _plugin.AboutInfo?.CustomerName ?? string.Empty;

        public AccountStatus AccountStatus => _plugin.AccountStatus ?? AccountStatus.Unknown;

        public UpdateStatus UpdateStatus => _updateClient.UpdateStatus;

        public UploadHealth UploadHealth => _plugin.UploadHealth;

        public string EncoderName => _plugin.AboutInfo?.EncoderName ?? string.Empty;

        public Version PluginVersion => _plugin.AboutInfo?.EncoderVersion;

        public bool PluginInstalled => _plugin.PluginInstalled;

        /// <summary>
        /// Set only by CheckUpdateAsync, and also re-announced whenever the plugin's about info
        /// changes.
        /// </summary>
        public bool UpdateAvailable
        {
            get => _updateAvailable;
            private set => SetValue(nameof(UpdateAvailable), ref _updateAvailable, value);
        }

        public bool IsDownloading => _updateClient.IsDownloading;
        public double DownloadProgress => _updateClient.DownloadProgress;
        public bool PluginStarted => _plugin.PluginStatus == PluginStatus.Started;
        public ResiStreamStatus CurrentStatus => _plugin.CurrentStatus;
        public ResiStreamStatus RequestedStatus => _plugin.RequestedStatus;

        public bool CanCheckForUpdate => _plugin.CanCheckForUpdate;

        public UploadInfo UploadInfo => _plugin.UploadInfo;

        public IEnumerable<IDestinationGroup> DestinationGroups => _plugin.DestinationGroups;

        public IEnumerable<IEncoderProfile> EncoderProfiles => _plugin.EncoderProfiles;

        public ErrorCode ErrorCodes => _plugin.ErrorCodes;

        public ResiController(IResiPlugin plugin, IUpdateClient updateClient, IResiWebClient webClient, IHyperlinkService hyperlinkService)
        {
            _plugin = plugin;
            _webClient = webClient;
            _hyperlinkService = hyperlinkService;
            _updateClient = updateClient;

            HookupLinkedProperties();
        }

        public void ShowMoreInfo()
        {
            // A null or malformed link makes TryCreate fail, so nothing opens; relative links are
            // accepted too.
            if (Uri.TryCreate(_webClient?.MoreInfoLink, UriKind.RelativeOrAbsolute, out Uri link))
            {
                _hyperlinkService.Open(link);
            }
        }

        /// <summary>
        /// Always true, even when the more-info link cannot be parsed.
        /// </summary>
        public bool CanShowMoreInfo() => true;

        public void Manage()
        {
            if (Uri.TryCreate(_webClient?.ManageAccountUrl, UriKind.RelativeOrAbsolute, out Uri link))
            {
                _hyperlinkService.Open(link);
            }
        }

        /// <summary>
        /// Download progress and state reach this object through the update client's
        /// DownloadProgress, IsDownloading and UpdateStatus links.
        /// </summary>
        public void Download()
        {
            _updateClient?.Download();
        }

        public void CancelDownload()
        {
            _updateClient?.CancelDownload();
        }

        public void NavigateSupportLink()
        {
            if (Uri.TryCreate(_webClient?.SupportLink, UriKind.RelativeOrAbsolute, out Uri link))
            {
                _hyperlinkService.Open(link);
            }
        }

        /// <summary>
        /// Link keys come from nameof, which yields only the last identifier, e.g. "AboutInfo"
        /// rather than "_plugin.AboutInfo", so keys carry no source; all three sources report to
        /// the same RaiseLinkedValues handler.
        /// </summary>
        void HookupLinkedProperties()
        {
            LinkAction(nameof(AuthorizationState), OnAuthorizationChanged);
            LinkProperties(nameof(_plugin.AboutInfo), new[] { nameof(UserName), nameof(EncoderName), nameof(PluginVersion), nameof(UpdateAvailable), nameof(AccountStatus) });

            // New about info starts an update check that is not awaited here, since
            // UpdateAvailable depends on the plugin version.
            LinkAction(nameof(_plugin.AboutInfo), () => CheckUpdateAsync().ExecuteAsync());
            LinkAction(nameof(_plugin.RequestedStatus), OnRequestedStatusChanged);
            LinkAction(nameof(_plugin.PluginStatus), OnPluginStatusChanged);

            LinkProperties(nameof(_updateClient.DownloadProgress), nameof(DownloadProgress));
            LinkProperties(nameof(_updateClient.UpdateStatus), nameof(UpdateStatus));
            LinkProperties(nameof(_updateClient.IsDownloading), nameof(IsDownloading));

            LinkProperties(nameof(_plugin.CurrentStatus), nameof(CurrentStatus));
            LinkProperties(nameof(_plugin.AccountStatus), nameof(AccountStatus));
            LinkProperties(nameof(_plugin.DestinationGroups), nameof(DestinationGroups));
            LinkProperties(nameof(_plugin.EncoderProfiles), nameof(EncoderProfiles));
            LinkProperties(nameof(_plugin.PluginInstalled), nameof(PluginInstalled));

            LinkProperties(nameof(_plugin.UploadInfo), nameof(UploadInfo));
            LinkProperties(nameof(_plugin.UploadHealth), nameof(UploadHealth));

            LinkProperties(nameof(_plugin.ErrorCodes), nameof(ErrorCodes));

            // Events are subscribed only for sources that are present; the plugin's errors are
            // re-raised through this object's ErrorIssued.
            if (_plugin != null)
            {
                _plugin.PropertyChanged += RaiseLinkedValues;
                _plugin.ErrorIssued += e => ErrorIssued?.Invoke(e);
            }
            if (_webClient != null)
            {
                _webClient.PropertyChanged += RaiseLinkedValues;
            }
            if (_updateClient != null)
            {
                _updateClient.PropertyChanged += RaiseLinkedValues;
            }
        }

        /// <summary>
        /// PluginStarted is computed, so it is announced here; the start-up analytics event is
        /// published on each status change that lands on Started.
        /// </summary>
        private void OnPluginStatusChanged()
        {
            OnPropertyChanged(nameof(PluginStarted));

            if (PluginStarted == true)
                DO.Analytics.Events.TrackedEvents.ResiStartUpEvent.Publish();
        }

        private void OnRequestedStatusChanged()
        {
            OnPropertyChanged(nameof(RequestedStatus));

            // No capture request is raised unless the user is logged in, the plugin is installed,
            // the account is active and the requested status differs from the current one.
            if (AuthorizationState != CredentialState.LoggedIn
                || PluginInstalled != true
                || AccountStatus != AccountStatus.Active
                || _plugin.CurrentStatus == _plugin.RequestedStatus)
                return;

            switch (_plugin.RequestedStatus)
            {
                case ResiStreamStatus.Starting:
                case ResiStreamStatus.Started:
                    // Capture starts only from Stopped. Moving between Starting and Started leaves it
                    // running.
                    if (_plugin.CurrentStatus == ResiStreamStatus.Stopped)
                        StartCaptureRequested?.Invoke();
                    break;
                case ResiStreamStatus.Stopping:
                case ResiStreamStatus.Stopped:
                    // Capture stops only when leaving Started. Starting to Stopped raises no stop
                    // request.
                    if (_plugin.CurrentStatus == ResiStreamStatus.Started)
                        StopCaptureRequested?.Invoke();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Compares the latest version offered for the plugin's API version with the installed one.
        /// Example: installed 1.2 and latest 1.3 gives UpdateAvailable true; no installed version
        /// gives false; a null latest leaves UpdateAvailable unchanged and is returned as is.
        /// </summary>
        public async System.Threading.Tasks.Task<Version> CheckUpdateAsync()
        {
            Version version = await _webClient.GetLatestVersionAsync(_plugin.SupportedApiVersion);

            if (version != null)
            {
                UpdateAvailable = PluginVersion != null && PluginVersion < version;
            }

            return version;
        }

        /// <summary>
        /// Only a change to logged-in acts: without the plugin it starts the download, otherwise it
        /// starts the plugin; logging out only raises the change.
        /// </summary>
        void OnAuthorizationChanged()
        {
            OnPropertyChanged(nameof(AuthorizationState));
            if (AuthorizationState == CredentialState.LoggedIn)
            {
                if (PluginInstalled != true)
                {
                    Download();
                }
                else
                {
                    _plugin.Start();
                }
            }
        }

        /// <summary>
        /// The remaining commands forward directly to the plugin; their effects come back as plugin
        /// property changes.
        /// </summary>
        public void StopStream()
        {
            _plugin.StopStream();
        }

        public void AbortUpload()
        {
            _plugin.AbortUpload();
        }

        public void PrepareForShutdown()
        {
            _plugin.PrepareForShutdown();
        }

        public void RefreshDestinationGroups()
        {
            _plugin.RefreshDestinationGroups();
        }

        public void ResetErrorCodesShown()
        {
            _plugin.ResetErrorCodesShown();
        }
    }
}
