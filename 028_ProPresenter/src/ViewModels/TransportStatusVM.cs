/*
 * Backs a transport status panel that switches between presentation, announcement and audio
 * playback status, building one PlaybackStatusVM for each from the same injected services plus its
 * own TransportMediaProvider. The selected View decides which manager cancel call the
 * cancel-go-to-next command makes. SlideOnStageDisplayOnly is read from the manager, and change
 * notifications the manager raises for it are re-raised here.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.Downloads;
using Pro.UI.Components;
using Pro.UI.Utility;
using ProPresenter.Controller;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.Import;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.TransportStatus;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels
{
  public class TransportStatusVM : LinkedNotifyPropertyChangedBase, ITransportStatusVM
  {
    private readonly ICoreManager _manager;
    /// <summary>
    /// Presentations is the view shown until something sets View.
    /// </summary>
    private TransportStatusView _view = TransportStatusView.Presentations;

    public TransportStatusView View
    {
      get => _view;
      set => SetValue(nameof(View), ref _view, value);
    }

    public IPlaybackStatusVM PresentationStatusVM { get; }

    public IPlaybackStatusVM AnnouncementStatusVM { get; }

    public IPlaybackStatusVM AudioStatusVM { get; }

    /// <summary>
    /// Not stored here, so the getter always reflects the manager's current state.
    /// </summary>
    public bool SlideOnStageDisplayOnly => _manager.SlideOnStageDisplayOnly;

    /// <summary>
    /// Each get builds a new RelayCommand.
    /// </summary>
    public ICommand CancelGotoNextCommand => new RelayCommand(OnCancelGotoNextCommand);

    public ICommand CancelSlideOnStageDisplayOnlyCommand => new RelayCommand(OnCancelSlideOnStageDisplayOnly);

    // Provide all dependencies to this scope so per item StatusVMs can be constructed
    public TransportStatusVM(ICoreManager manager, IDownloadManager downloadManager,
      IProPresenterResourceService resourceService, IOutputService outputService, IFileSelectorService fileSelectorService,
      IRemoteFileLoader remoteFileLoader, IImportProcessFactory importProcessFactory, IUiScheduler uiScheduler,
      IApp app, IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents)
    {
      _manager = manager;

      // Linking the name to itself means a manager change for SlideOnStageDisplayOnly is raised
      // under the same name on this view model.
      LinkProperties(nameof(SlideOnStageDisplayOnly), nameof(SlideOnStageDisplayOnly));

      // RaiseLinkedValues only forwards names registered with LinkProperties, so it must be
      // subscribed after the link is set up.
      _manager.PropertyChanged += RaiseLinkedValues;

      // The three status view models differ only in the view value passed to them and to their
      // media provider.
      PresentationStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Presentations,
        new TransportMediaProvider(_manager, TransportStatusView.Presentations), downloadManager, resourceService,
        outputService, fileSelectorService, remoteFileLoader, importProcessFactory, uiScheduler, app,
        playbackMarkerAnalyticsEvents);

      AnnouncementStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Announcements,
        new TransportMediaProvider(_manager, TransportStatusView.Announcements), downloadManager, resourceService,
        outputService, fileSelectorService, remoteFileLoader, importProcessFactory, uiScheduler, app,
        playbackMarkerAnalyticsEvents);

      AudioStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Audio,
        new TransportMediaProvider(_manager, TransportStatusView.Audio), downloadManager, resourceService, outputService,
        fileSelectorService, remoteFileLoader, importProcessFactory, uiScheduler, app, playbackMarkerAnalyticsEvents);
    }

    private void OnCancelGotoNextCommand()
    {
      // Passes one cancel action per view in the order presentations, announcements, audio, and
      // ViewAction picks one by the current View.
      View.ViewAction(() => _manager.CancelPresentationGotoNext(), () => _manager.CancelAnnouncementGotoNext(),
        () => _manager.CancelAudioGotoNext());
    }

    private void OnCancelSlideOnStageDisplayOnly()
    {
      // Passing false turns the stage-display-only mode off.
      _manager.TriggerSlideOnStageDisplayOnly(false);
    }
  }
}
