/*
 * Advanced settings with change notification. They cover foreground media audio behaviour for
 * announcements and presentations, ignoring background colours, and keeping same-name media and
 * presentations automatically. They also hold the NDI* discovery options, screen stats and video
 * start suppression. RegisterIgnoreBackgroundColorsChangedAction takes a callback for changes to
 * IgnoreBackgroundColors.
 */
using System;
using System.ComponentModel;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Settings
{
	public interface IAdvanced : INotifyPropertyChanged, Pro.CoreApplication.Media.IManageMediaAutoMaticallyProvider
	{
		ForegroundMediaAudioBehavior AnnouncementForegroundMediaAudioBehavior { get; set; }

		bool IgnoreBackgroundColors { get; set; }

		bool KeepSameNameMediaAutomatically { get; set; }

		bool KeepSameNamePresentationsAutomatically { get; set; }

		string NDIExtraIPs { get; set; }

		public string NDIInputGroups { get; set; }

		bool NDIShowLocalSources { get; set; }

		/// <summary>
		/// The operating-system identifier of the network adapter NDI is limited to.
		/// </summary>
		string NDIAdapterId { get; set; }

		bool NDILimitToSingleAdapter { get; set; }

		ForegroundMediaAudioBehavior PresentationForegroundMediaAudioBehavior { get; set; }

		bool ShowScreenStats { get; set; }

		bool SuppressVideoStart { get; set; }


		void RegisterIgnoreBackgroundColorsChangedAction(Action action);
	}
}
