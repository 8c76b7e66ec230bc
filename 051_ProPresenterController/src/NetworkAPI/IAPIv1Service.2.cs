/*
 * Presents a read-only view of the state that the v1 network API serves: playlists, libraries,
 * looks, macros, masks, messages, props, stage layouts, themes, timers and audience and stage
 * screens, plus the current and last slide positions. Triggering exposes the ITriggering used for
 * actions, and Dependencies hands over the shared service bundle.
 */
using System.Collections.Generic;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Looks;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Masks;
using ProPresenter.DO.Messages;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using Pro.DO.Label;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Themes;

namespace ProPresenter.Controller.NetworkAPI;

public interface IAPIv1Service
{
	/// <summary>
	/// SlideIndex is a type nested in APIv1Service, and separate active and last indexes are kept
	/// for announcements and for presentations.
	/// </summary>
	APIv1Service.SlideIndex ActiveAnnouncementsSlideInfo { get; }

	APIv1Service.SlideIndex ActivePresentationSlideInfo { get; }

	ScreenArrangementCollectionBase AudienceScreens { get; }

	AudioPlaylistCollection AudioPlaylists { get; }

	ClearGroupCollection ClearGroups { get; }

	ProPresenterCue FocusedPresenterCue { get; }

	IEnumerable<GroupLabel> Groups { get; }

	APIv1Service.SlideIndex LastAnnouncementsSlideInfo { get; }

	APIv1Service.SlideIndex LastPresentationSlideInfo { get; }

	LibraryCollection Libraries { get; }

	LibraryPlaylistCollection LibraryPlaylists { get; }

	LiveAudienceLook LiveLook { get; }

	LiveVideoPlaylist LiveVideoPlaylist { get; }

	IAudienceLookCollection Looks { get; }

	IMacroSource MacroSource { get; }

	IMaskCollection Masks { get; }

	MessageCollection Messages { get; }

	IPropSource Props { get; }

	StageScreenLayoutMap ScreenLayoutMap { get; }

	StagePresentation StageLayouts { get; }

	ScreenArrangementCollectionBase StageScreens { get; }

	IThemeCollection Themes { get; }

	TimerCollection Timers { get; }

	/// <summary>
	/// Actions requested through the API go through this trigger surface, which carries no
	/// TriggerSource of its own.
	/// </summary>
	ITriggering Triggering { get; }

	VisualPlaylistCollection VisualPlaylists { get; }
	
	PlaylistItemIndexTracker LibraryPlaylistNonFocusedIndexTracker { get; }

	IAPIv1Dependencies Dependencies { get; }
}
