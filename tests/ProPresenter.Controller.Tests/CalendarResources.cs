/*
 * Implements IProPresenterResourceService explicitly, so its members are reached only through the
 * interface. Calendar returns the calendar given to the primary constructor; every other member
 * returns null, and the two document ids return default.
 */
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
using ProPresenter.DO;

namespace ProPresenter.Controller.Tests;

// The program's resources as the automation's calendar operations read them: only the calendar.
internal sealed class CalendarResources(IEventCalendar calendar) : IProPresenterResourceService
{
    /// <summary>
    /// Holds the primary-constructor parameter and is read only by Calendar.
    /// </summary>
    private readonly IEventCalendar _calendar = calendar;
    /// <summary>
    /// null! only silences nullable warnings, so any caller reaching these collections gets null.
    /// </summary>
    AudioPlaylistCollection IProPresenterResourceService.AudioPlaylists => null!;
    ITimerCollection IProPresenterResourceService.Timers => null!;
    TimerDocument IProPresenterResourceService.TimerDocument => null!;
    LibraryPlaylistCollection IProPresenterResourceService.LibraryPlaylists => null!;
    Guid IProPresenterResourceService.LibraryPlaylistDocumentId => default;
    ILibraryCollection IProPresenterResourceService.LibraryCollection => null!;
    Guid IProPresenterResourceService.LibraryDataDocumentId => default;
    ThemeCollection IProPresenterResourceService.Themes => null!;
    MacroCollection IProPresenterResourceService.Macros => null!;
    MacroGroupCollection IProPresenterResourceService.MacroGroups => null!;
    IMacroSource IProPresenterResourceService.MacroSource => null!;
    VisualPlaylistCollection IProPresenterResourceService.VisualPlaylists => null!;
    ITransitionSet IProPresenterResourceService.Transitions => null!;
    MessageCollection IProPresenterResourceService.Messages => null!;
    ClearGroupCollection IProPresenterResourceService.ClearGroups => null!;
    /// <summary>
    /// This is the only member that returns a real object, so calendar operations read and change
    /// the same instance the tests assert on.
    /// </summary>
    IEventCalendar IProPresenterResourceService.Calendar => _calendar;
    StagePresentation IProPresenterResourceService.StagePresentation => null!;
    ICCLIPresentation IProPresenterResourceService.RALVAVIAPresentation => null!;
    IGroupLabelCollection IProPresenterResourceService.GroupLabels => null!;
    ISlideLabelCollection IProPresenterResourceService.SlideLabels => null!;
    IPropCueCollection IProPresenterResourceService.PropCueCollection => null!;
    IPropGroupCollection IProPresenterResourceService.PropGroupCollection => null!;
    IPropSource IProPresenterResourceService.PropSource => null!;
    IWorkspaceCollection IProPresenterResourceService.Workspaces => null!;
    PlaylistTemplateCollection IProPresenterResourceService.PlaylistTemplates => null!;
}
