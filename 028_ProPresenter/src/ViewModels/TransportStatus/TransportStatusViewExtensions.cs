using System;
using ProPresenter.UI.TransportStatus;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.ViewModels.TransportStatus
{
	/// <summary>
	/// Maps between ProLayerIndex and TransportStatusView, the grouping the transport status panels
	/// use.
	/// </summary>
	public static class TransportStatusViewExtensions
	{
		/// <summary>
		/// Performs an action based on a specific view
		/// </summary>
		/// <param name="presentationAction">The action to perform if it's a presentation view</param>
		/// <param name="announcementAction">The action to perform if it's an announcement view</param>
		/// <param name="audioAction">The action to perform if it's an audio action view</param>
		public static void ViewAction(this TransportStatusView view, Action? presentationAction, Action? announcementAction, Action? audioAction)
		{
			// Unknown and any other view run no action, and a null action for the matching view is
			// skipped.
			switch (view)
			{
				case TransportStatusView.Presentation:
					presentationAction?.Invoke();
					break;

				case TransportStatusView.Announcement:
					announcementAction?.Invoke();
					break;

				case TransportStatusView.Audio:
					audioAction?.Invoke();
					break;

				case TransportStatusView.Unknown:
				default:
					break;
			}
		}

		public static TransportStatusView ToTransportStatusView(this ProLayerIndex layer)
		{
			// The background and foreground layers of a destination share one status panel.
			return layer switch
			{
				ProLayerIndex.PresentationBackground or ProLayerIndex.Slide => TransportStatusView.Presentation,
				ProLayerIndex.AnnouncementsBackground or ProLayerIndex.AnnouncementsForeground => TransportStatusView.Announcement,
				ProLayerIndex.Music or ProLayerIndex.SoundEffects => TransportStatusView.Audio,
				_ => TransportStatusView.Unknown,
			};
		}

		/// <summary>
		/// Convert a <see cref="TransportStatusView"/> to a <see cref="ProLayerIndex"/>
		/// This will default to the first layer in the series (<see cref="ProLayerIndex.PresentationBackground"/> <see cref="ProLayerIndex.AnnouncementsBackground"/> <see cref="ProLayerIndex.Music"/>)
		/// </summary>
		public static ProLayerIndex ToProLayerIndex(this TransportStatusView view)
		{
			// Each view maps back to its first layer only. Unknown and any other view give -1, which
			// is no defined layer, so callers must check the view first.
			return view switch
			{
				TransportStatusView.Presentation => ProLayerIndex.PresentationBackground,
				TransportStatusView.Announcement => ProLayerIndex.AnnouncementsBackground,
				TransportStatusView.Audio => ProLayerIndex.Music,
				_ => (ProLayerIndex)(-1),
			};
		}
	}
}
