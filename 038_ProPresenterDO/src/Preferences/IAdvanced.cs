using System;
using System.ComponentModel;

using Pro.DO.Storage;
using ProPresenter.DO.Media;

namespace ProPresenter.DO.Preferences
{
	/// <summary>
	/// Represents the main preferences associated with the Advanced preferences.
	/// </summary>
	public interface IAdvanced : INotifyPropertyChanged
	{
		/// <summary>
		/// Gets / sets whether or not to suppress the video start when we start up. The translation here is, should we start video files when we are launching.
		/// </summary>
		bool SuppressVideoStart { get; set; }

		/// <summary>
		/// Gets / sets the preferred Foreground Media Audio Behavior in a presentation.
		/// </summary>
		public ForegroundMediaAudioBehavior PresentationForegroundMediaAudioBehavior { get; set; }

		/// <summary>
		/// Gets / sets the preferred Foreground Media Audio Behavior in announcements.
		/// </summary>
		public ForegroundMediaAudioBehavior AnnouncementForegroundMediaAudioBehavior { get; set; }

		/// <summary>
		/// Gets / sets whether or not to manage the media on a disk automatically. 
		/// </summary>
		bool ManageMediaAutomatically { get; set; }

		/// <summary>
		/// Gets / sets whether or not to ignore background colors in documents. Setting this will automatically set the background color to clear, regardless of what has been saved into the document.
		/// </summary>
		bool IgnoreBackgroundColors { get; set; }

		/// <summary>
		/// Get-only: callers change the roots through the returned collection rather than replacing
		/// it.
		/// </summary>
		ISearchRootCollection SearchRoots { get; }

		/// <summary>
		/// Gets / sets whether or not search paths are enabled (if disabled, search paths will not be explicitly used).
		/// </summary>
		bool EnableSearchRoots { get; set; }

		/// <summary>
		/// Gets / sets whether or not to show screen statistics 
		/// </summary>
		bool ShowScreenStats { get; set; }


		/// <summary>
		/// Gets / sets whether or not to show local sources in NDI sources.
		/// </summary>
		bool NDIShowLocalSources { get; set; }

		/// <summary>
		/// Gets / sets the comma-separated, wild-carded list of additional IP addresses to search for NDI sources.
		/// </summary>
		string NDIExtraIPs { get; set; }

		/// <summary>
		/// Gets / sets the comma-separated list of groups to search for NDI sources.
		/// </summary>
		string NDIInputGroups { get; set; }

		/// <summary>
		/// A separate callback registration for IgnoreBackgroundColors, alongside the
		/// PropertyChanged event inherited from INotifyPropertyChanged.
		/// </summary>
		void RegisterIgnoreBackgroundColorsChangedAction(Action action);
	}
}
