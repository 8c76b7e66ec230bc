/*
 * Collects everything the API v1 handlers read behind one object. Program collections are read
 * from DataVault on every access, screens, looks and masks come from the injected output
 * configuration, and live state comes from the triggering service. The slide-info properties turn
 * the live parent and slide into a parent with a 0-based index, and they keep the last value seen
 * so that a cleared slide can still be reported.
 */
using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.Arrangements;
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

/// <summary>
/// What the API v1 handlers read: the program's collections, the output configuration and the
/// triggering of the network API.
/// </summary>
public class APIv1Service(IAPIv1Dependencies dependencies, IOutputConfiguration outputConfiguration, ITriggering triggering) : IAPIv1Service
{
    /// <summary>
    /// A slide by its presentation and its place (from 0) in the presentation's active arrangement.
    /// </summary>
    public sealed record SlideIndex(ProPresenterCue Presentation, int Index);

    /// <summary>
    /// These fields are written only as a side effect of reading the Active…SlideInfo properties,
    /// so they hold the last value some caller actually read.
    /// </summary>
    private SlideIndex? _lastPresentationSlide;
    private SlideIndex? _lastAnnouncementsSlide;

    public IAPIv1Dependencies Dependencies { get; } = dependencies;
    public ITriggering Triggering { get; } = triggering;

    /// <summary>
    /// Reading the live slide also remembers it, so the last one stays known after it is cleared.
    /// </summary>
    public SlideIndex? ActivePresentationSlideInfo =>
        Index(Triggering.ActivePresentationParent, Triggering.ActivePresentationSlide) is { } index ? _lastPresentationSlide = index : null;

    /// <summary>
    /// An announcement slide counts only when the announcement parent is the very same object as
    /// the active slide's parent. If another presentation owns the active slide, the result is null
    /// and the stored value is left unchanged.
    /// </summary>
    public SlideIndex? ActiveAnnouncementsSlideInfo =>
        Triggering.ActiveAnnouncementParent is { } parent && ReferenceEquals(parent, Triggering.ActiveSlideParent)
        && Index(parent, Triggering.ActiveSlide) is { } index ? _lastAnnouncementsSlide = index : null;

    /// <summary>
    /// The live value is used when there is one; otherwise the last stored value is returned, which
    /// is null until a slide has been read.
    /// </summary>
    public SlideIndex? LastPresentationSlideInfo => ActivePresentationSlideInfo ?? _lastPresentationSlide;
    public SlideIndex? LastAnnouncementsSlideInfo => ActiveAnnouncementsSlideInfo ?? _lastAnnouncementsSlide;

    /// <summary>
    /// Subtracting 1 turns the slide's Index into the 0-based place the record uses, so a slide
    /// with Index 3 becomes 2. A missing parent or slide gives null.
    /// </summary>
    private static SlideIndex? Index(ProPresenterCue? parent, ArrangedCue? slide) =>
        parent is null || slide is null ? null : new SlideIndex(parent, slide.Index - 1);

    public ScreenArrangementCollectionBase AudienceScreens => outputConfiguration.AudienceArrangementScreens;
    public ScreenArrangementCollectionBase StageScreens => outputConfiguration.StageArrangementScreens;
    public StageScreenLayoutMap ScreenLayoutMap => outputConfiguration.StageScreenLayoutMap;
    public LiveAudienceLook LiveLook => outputConfiguration.LiveLook;
    public IAudienceLookCollection Looks => outputConfiguration.AudienceLooks;
    public IMaskCollection Masks => outputConfiguration.Masks;
    /// <summary>
    /// These are expression-bodied, so each access reads DataVault again and nothing is cached
    /// here.
    /// </summary>
    public AudioPlaylistCollection AudioPlaylists => DataVault.AudioPlaylistCollection;
    public VisualPlaylistCollection VisualPlaylists => DataVault.VisualPlaylistCollection;
    public LiveVideoPlaylist LiveVideoPlaylist => DataVault.VisualPlaylistCollection.LiveVideoPlaylist;
    public LibraryCollection Libraries => DataVault.LibraryCollection;
    public LibraryPlaylistCollection LibraryPlaylists => DataVault.LibraryPlaylistCollection;
    public ClearGroupCollection ClearGroups => DataVault.ClearGroups;
    public IEnumerable<GroupLabel> Groups => DataVault.GroupLabels;
    public IMacroSource MacroSource => DataVault.MacroSource;
    public MessageCollection Messages => DataVault.Messages;
    public IPropSource Props => DataVault.PropSource;
    public StagePresentation StageLayouts => DataVault.StagePresentation;
    public IThemeCollection Themes => DataVault.Themes;
    public TimerCollection Timers => DataVault.TimerDocument.Timers;
    public ProPresenterCue FocusedPresenterCue => Triggering.ActivePlaylistItem;
    /// <summary>
    /// A single tracker is created per service instance and shared by every handler that uses this
    /// service.
    /// </summary>
    public PlaylistItemIndexTracker LibraryPlaylistNonFocusedIndexTracker { get; } = new();
}
