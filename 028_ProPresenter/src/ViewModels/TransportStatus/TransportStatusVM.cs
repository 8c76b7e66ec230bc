/*
 * Backs the transport status area. It builds three playback status panels, one each for
 * presentation, announcement and audio. Each panel gets its own TransportMediaProvider bound to
 * that panel's view, so every manager media event reaches all three providers, and each one
 * forwards only its own layers. The selected View decides which goto-next cancel call the cancel
 * command makes. SlideOnStageDisplayOnly mirrors the manager's property and is re-raised from the
 * manager's PropertyChanged, and a second command turns it off.
 */
using System.Linq.Expressions;
using System.Windows.Input;
using ProPresenter.Controller;
using ProPresenter.DO.Analytics;
using ProPresenter.DO.APlay;
using ProPresenter.DO.InputActionMap;
using ProPresenter.UI.TransportStatus;
using ProPresenter.UI.ViewModels.TransportStatus;
using Pro.UI.Components;
using Pro.Common.Components;
using Pro.Entity;

namespace ProPresenter.ViewModels.TransportStatus
{
	public class TransportStatusVM : LinkedNotifyPropertyChangedBase, ITransportStatusVM, ProPresenter.UI.ViewModels.ITransportStatusVM
	{
		readonly ICoreManager _manager;

		/// <summary>
		/// Starts on Presentation, so the cancel command targets presentation until View is set.
		/// </summary>
		private TransportStatusView _view = TransportStatusView.Presentation;

		public TransportStatusView View
		{
			get { return _view; }
			set { SetValue(ref _view, value); }
		}

		public IPlaybackStatusVM PresentationStatusVM { get; }
		public IPlaybackStatusVM AnnouncementStatusVM { get; }
		public IPlaybackStatusVM AudioStatusVM { get; }

		// The main layout takes the UI.ViewModels copy of this contract; its status panels are the same objects.
		ProPresenter.UI.ViewModels.IPlaybackStatusVM ProPresenter.UI.ViewModels.ITransportStatusVM.PresentationStatusVM => (ProPresenter.UI.ViewModels.IPlaybackStatusVM)PresentationStatusVM;
		ProPresenter.UI.ViewModels.IPlaybackStatusVM ProPresenter.UI.ViewModels.ITransportStatusVM.AnnouncementStatusVM => (ProPresenter.UI.ViewModels.IPlaybackStatusVM)AnnouncementStatusVM;
		ProPresenter.UI.ViewModels.IPlaybackStatusVM ProPresenter.UI.ViewModels.ITransportStatusVM.AudioStatusVM => (ProPresenter.UI.ViewModels.IPlaybackStatusVM)AudioStatusVM;

		public bool SlideOnStageDisplayOnly => _manager.SlideOnStageDisplayOnly;

		/// <summary>
		/// Each read builds a new RelayCommand instance, so no command state is kept between reads.
		/// </summary>
		public ICommand CancelGotoNextCommand => new RelayCommand(OnCancelGotoNextCommand);
		public ICommand CancelSlideOnStageDisplayOnlyCommand => new RelayCommand(OnCancelSlideOnStageDisplayOnly);

		public TransportStatusVM(ICoreManager manager, IPlaybackMarkerAnalyticsEvents playbackMarkerAnalyticsEvents, IActionsMenuVMFactory actionsMenuVMFactory, IInputActions inputActions, IEntityFactory entityFactory, IAPlaySignalProvider aplaySignals)
		{
			_manager = manager;
			// The link must be registered before the manager subscription so that the first change
			// already maps to SlideOnStageDisplayOnly.
			LinkProperties(nameof(ICoreManager.SlideOnStageDisplayOnly), nameof(SlideOnStageDisplayOnly));
			_manager.PropertyChanged += RaiseLinkedValues;
			PresentationStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Presentation, new TransportMediaProvider(_manager, TransportStatusView.Presentation), playbackMarkerAnalyticsEvents, actionsMenuVMFactory, inputActions, aplaySignals);
			AnnouncementStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Announcement, new TransportMediaProvider(_manager, TransportStatusView.Announcement), playbackMarkerAnalyticsEvents, actionsMenuVMFactory, inputActions, aplaySignals);
			AudioStatusVM = new PlaybackStatusVM(_manager, TransportStatusView.Audio, new TransportMediaProvider(_manager, TransportStatusView.Audio), playbackMarkerAnalyticsEvents, actionsMenuVMFactory, inputActions, aplaySignals);
		}

		void OnCancelGotoNextCommand()
		{
			// An Unknown view runs none of the three cancels.
			View.ViewAction(
				() => _manager.CancelPresentationGotoNext(),
				() => _manager.CancelAnnouncementGotoNext(),
				() => _manager.CancelAudioGotoNext());
		}

		void OnCancelSlideOnStageDisplayOnly()
		{
			// Passing false clears the stage-display-only mode; the manager's change then
			// re-raises SlideOnStageDisplayOnly through the link.
			_manager.TriggerSlideOnStageDisplayOnly(false);
		}
	}
}
