using System.Collections.Generic;

using Pro.DO.Label;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Timer;

namespace ProPresenter.Controller.NetworkAPI;

public interface IAPIv1Service
{
	/// <summary>
	/// Gives API handlers access to the same shared services bundle described by
	/// IAPIv1Dependencies.
	/// </summary>
	IAPIv1Dependencies  Dependencies                     { get; } // Exposes IAPIv1Dependencies

	// Collections used within the namespace (APIv1)
	LibraryCollection         Libraries                 { get; }
	LibraryPlaylistCollection LibraryPlaylists          { get; }
	VisualPlaylistCollection  VisualPlaylists           { get; }
	AudioPlaylistCollection   AudioPlaylists            { get; }
	LiveVideoPlaylist         LiveVideoPlaylist         { get; }
	
	IThemeCollection                 Themes                   { get; }
	/// <summary>
	/// Stage and audience screens share the ScreenArrangementCollectionBase type.
	/// </summary>
	ScreenArrangementCollectionBase  StageScreens             { get; }
	ScreenArrangementCollectionBase  AudienceScreens          { get; }
	TimerCollection                  Timers                   { get; }

	IEnumerable<GroupLabel>       Groups                   { get; }

	/// <summary>
	/// Triggering exposes the same ITriggering surface that the output commands go through.
	/// </summary>
	ITriggering                Triggering                        { get; }
	/// <summary>
	/// Active and last slide information is kept separately for presentations and announcements,
	/// each as an APIv1Service.SlideIndex.
	/// </summary>
	APIv1Service.SlideIndex       ActivePresentationSlideInfo    { get; }
	APIv1Service.SlideIndex       ActiveAnnouncementsSlideInfo   { get; }
	APIv1Service.SlideIndex       LastPresentationSlideInfo      { get; }
	APIv1Service.SlideIndex       LastAnnouncementsSlideInfo     { get; }
	ProPresenterCue               FocusedPresenterCue            { get; }

	/// <summary>
	/// Index tracker that keeps track of the non-focused index per slide in each library playlist.
	/// </summary>
	PlaylistItemIndexTracker                            LibraryPlaylistNonFocusedIndexTracker  { get; }
}
