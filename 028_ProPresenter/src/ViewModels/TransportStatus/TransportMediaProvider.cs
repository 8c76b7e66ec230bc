/*
 * Narrows the core manager's app-wide media events down to a single transport status view and
 * re-raises them as this provider's own events. The view is fixed at construction, and each
 * incoming layer is mapped through ToTransportStatusView and compared with it. Trigger requests
 * and clear requests pass for any layer that maps to the view. Triggered and ended events must
 * also come from a media layer. AllCleared passes without any filtering.
 */
using System;
using ProPresenter.Controller;
using ProPresenter.Controller.Triggering;
using ProPresenter.DO;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.UI.TransportStatus;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.TransportStatus
{
	public class TransportMediaProvider : ITransportMediaProvider
	{
		readonly TransportStatusView _view;

		public event Action<MediaCue, MediaAction?, PlaybackMarkerCollection?>? MediaTriggered;
		public event Action<MediaAction, ulong>? MediaTriggerRequested;
		public event Action<ulong>? TriggerEnded;
		public event Action? MediaCleared;

		public TransportMediaProvider(ICoreManager manager, TransportStatusView view)
		{
			_view = view;
			manager.MediaTriggered += CoreManager_MediaTriggered;
			manager.MediaTriggerRequested += CoreManager_MediaTriggerRequested;
			manager.MediaResourceEnded += CoreManager_MediaResourceEnded;
			manager.ClearRequested += CoreManager_ClearRequested;
			// AllCleared carries no layer, so every provider, whatever its view, raises
			// MediaCleared.
			manager.AllCleared += () => MediaCleared?.Invoke();
		}

		void CoreManager_MediaTriggerRequested(MediaAction mediaAction, ProLayerIndex layer, ulong trigger)
		{
			// Unlike triggered and ended events, requests are not limited to media layers.
			if (layer.ToTransportStatusView() == _view)
			{
				MediaTriggerRequested?.Invoke(mediaAction, trigger);
			}
		}

		void CoreManager_MediaResourceEnded(ProLayerIndex layer, ulong trigger)
		{
			// End-of-resource events are forwarded only for media layers, so the slide layers that
			// map to a view never raise TriggerEnded.
			if (layer.ToTransportStatusView() == _view && IsMediaLayer(layer))
			{
				TriggerEnded?.Invoke(trigger);
			}
		}

		/// <inheritdoc cref="CoreManager"/>
		private static bool IsMediaLayer(ProLayerIndex layer)
		{
			// PresentationBackground, Slide and AnnouncementsForeground all map to a view but are
			// absent here, so triggered and ended events from them are dropped.
			return layer switch
			{
				ProLayerIndex.Music
					or ProLayerIndex.SoundEffects
					or ProLayerIndex.AnnouncementsBackground
					or ProLayerIndex.Background => true,
				_ => false,
			};
		}

		void CoreManager_ClearRequested(ProLayerIndex layer)
		{
			if (layer.ToTransportStatusView() == _view)
			{
				MediaCleared?.Invoke();
			}
		}

		void CoreManager_MediaTriggered(MediaTriggeredParameters parameters)
		{
			var layer = parameters.Layer;
			var resourceState = parameters.ResourceState;

			if (layer.ToTransportStatusView() == _view && IsMediaLayer(layer))
			{
				// Resource states other than Activated and Deactivated raise nothing.
				if (resourceState == ProResourceState.Activated)
				{
					// An Activated state with no media action raises nothing.
					if (parameters.MediaAction != null)
					{
						MediaTriggered?.Invoke(parameters.OriginalMediaCue, parameters.MediaAction, parameters.MediaAction.PlaybackMarkers);
					}
				}
				else if (resourceState == ProResourceState.Deactivated)
				{
					// A Deactivated state raises MediaTriggered with null action and markers, which
					// subscribers can read as media removed.
					MediaTriggered?.Invoke(parameters.OriginalMediaCue, null, null);
				}
			}
		}
	}
}
