using System;
using System.Globalization;
using ProPresenter.DO.Calendar;
using ProPresenter.DO.ClearGroups;
using ProPresenter.DO.Label;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Macros;
using ProPresenter.DO.MacroGroups;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Timer;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;
using Pro.DO.Transitions;

namespace ProPresenter.DO
{
	/// <summary>
	/// Interface definition for Pro Presenter Resource Service.
	/// </summary>
	public interface IProPresenterResourceService
	{
		/// <summary>
		/// The collection of audio playlists.
		/// </summary>
		AudioPlaylistCollection AudioPlaylists { get; }

		/// <summary>
		/// The collection of timers.
		/// </summary>
		ITimerCollection Timers { get; }

		/// <summary>
		/// The timer document.
		/// </summary>
		TimerDocument TimerDocument { get; }

		/// <summary>
		/// The collection of library playlists.
		/// </summary>
		LibraryPlaylistCollection LibraryPlaylists { get; }

		/// <summary>
		/// The ID of the library playlist document.
		/// </summary>
		Guid LibraryPlaylistDocumentId { get; }

		/// <summary>
		/// The collection of libraries.
		/// </summary>
		ILibraryCollection LibraryCollection { get; }

		/// <summary>
		/// The ID of the library data document.
		/// </summary>
		Guid LibraryDataDocumentId { get; }

		/// <summary>
		/// The themes collection.
		/// </summary>
		ThemeCollection Themes { get; }

		/// <summary>
		/// The macros collection.
		/// </summary>
		MacroCollection Macros { get; }

		/// <summary>
		/// The macro groups collection.
		/// </summary>
		MacroGroupCollection MacroGroups { get; }

		/// <summary>
		/// The macro source.
		/// </summary>
		IMacroSource MacroSource { get; }

		/// <summary>
		/// The visual playlists collection.
		/// </summary>
		VisualPlaylistCollection VisualPlaylists { get; }

		/// <summary>
		/// The transition set.
		/// </summary>
		ITransitionSet Transitions { get; }

		/// <summary>
		/// The messages collection.
		/// </summary>
		MessageCollection Messages { get; }

		/// <summary>
		/// The clear groups collection.
		/// </summary>
		ClearGroupCollection ClearGroups { get; }

		/// <summary>
		/// The event calendar.
		/// </summary>
		IEventCalendar Calendar { get; }

		/// <summary>
		/// The stage presentation.
		/// </summary>
		StagePresentation StagePresentation { get; }

		/// <summary>
		/// The RALVAVIA presentation.
		/// </summary>
		ICCLIPresentation RALVAVIAPresentation { get; }

		/// <summary>
		/// Group labels.
		/// </summary>
		IGroupLabelCollection GroupLabels { get; }

		/// <summary>
		/// Slide labels.
		/// </summary>
		ISlideLabelCollection SlideLabels { get; }

		/// <summary>
		/// Represents a prop cue collection.
		/// </summary>
		IPropCueCollection PropCueCollection { get; }

		/// <summary>
		/// Represents a prop group collection.
		/// </summary>
		IPropGroupCollection PropGroupCollection { get; }

		/// <summary>
		/// Represents a prop source.
		/// </summary>
		IPropSource PropSource { get; }

		/// <summary>
		/// Represents a workspace collection.
		/// </summary>
		IWorkspaceCollection Workspaces { get; }

		/// <summary>
		/// Represents a playlist template collection.
		/// </summary>
		PlaylistTemplateCollection PlaylistTemplates { get; }
	}
}
