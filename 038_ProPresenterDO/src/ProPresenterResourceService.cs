using System;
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
	/// Pro Presenter Resource Service: the resources the <see cref="DataVault"/> loaded, and the
	/// workspaces of <see cref="CommonPaths"/>. Each property reads the current value, so it is null
	/// until the vault has been initialized.
	/// </summary>
	public class ProPresenterResourceService : IProPresenterResourceService
	{
		public AudioPlaylistCollection AudioPlaylists => DataVault.AudioPlaylistCollection;

		public ITimerCollection Timers => DataVault.TimerDocument?.Timers;

		public TimerDocument TimerDocument => DataVault.TimerDocument;

		public LibraryPlaylistCollection LibraryPlaylists => DataVault.LibraryPlaylistCollection;

		/// <summary>
		/// The library playlists are kept in no synced document of their own, so this is empty.
		/// </summary>
		public Guid LibraryPlaylistDocumentId => Guid.Empty;

		public ILibraryCollection LibraryCollection => DataVault.LibraryCollection;

		public Guid LibraryDataDocumentId => DataVault.LibraryCollection?.DocumentId ?? Guid.Empty;

		public ThemeCollection Themes => DataVault.Themes;

		public MacroCollection Macros => DataVault.Macros;

		public MacroGroupCollection MacroGroups => DataVault.MacroGroups;

		public IMacroSource MacroSource => DataVault.MacroSource;

		public VisualPlaylistCollection VisualPlaylists => DataVault.VisualPlaylistCollection;

		public ITransitionSet Transitions => DataVault.Transitions;

		public MessageCollection Messages => DataVault.Messages;

		public ClearGroupCollection ClearGroups => DataVault.ClearGroups;

		public IEventCalendar Calendar => DataVault.Calendar;

		public StagePresentation StagePresentation => DataVault.StagePresentation;

		public ICCLIPresentation RALVAVIAPresentation => DataVault.RALVAVIAPresentation;

		public IGroupLabelCollection GroupLabels => DataVault.GroupLabels;

		public ISlideLabelCollection SlideLabels => DataVault.SlideLabels;

		public IPropCueCollection PropCueCollection => DataVault.PropCueCollection;

		public IPropGroupCollection PropGroupCollection => DataVault.PropGroupCollection;

		public IPropSource PropSource => DataVault.PropSource;

		public IWorkspaceCollection Workspaces => CommonPaths.Workspaces;

		public PlaylistTemplateCollection PlaylistTemplates => DataVault.PlaylistTemplates;
	}
}
