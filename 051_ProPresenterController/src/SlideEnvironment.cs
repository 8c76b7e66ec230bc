using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Playlists;

namespace ProPresenter.Controller;

/// <summary>
/// The group of current, next and previous slides which will fill a given destination.
/// </summary>
/// <remarks>
/// The slide documents behind <see cref="Current"/>, <see cref="NextPhysical"/>, <see cref="NextLogical"/>, <see cref="PreviousPhysical"/>,
/// <see cref="PreviousLogical"/>, and <see cref="PlaylistItem"/> are held open through the document lifecycle service
/// for as long as this environment refers to them.
/// </remarks>
[Disposable(new[]
{
    nameof(_currentDocument), nameof(_nextPhysicalDocument), nameof(_nextLogicalDocument),
    nameof(_previousPhysicalDocument), nameof(_previousLogicalDocument), nameof(_playlistItemDocument)
})]
public partial class SlideEnvironment
{
    readonly IDocumentInterest _currentDocument;
    readonly IDocumentInterest _nextPhysicalDocument;
    readonly IDocumentInterest _nextLogicalDocument;
    readonly IDocumentInterest _previousPhysicalDocument;
    readonly IDocumentInterest _previousLogicalDocument;
    readonly IDocumentInterest _playlistItemDocument;

    // One interest is created per role, so the same document can be held by several roles at once,
    // such as when the current and next slides come from one presentation.
    public SlideEnvironment(IDocumentLifecycleService lifecycleService)
    {
        _currentDocument = lifecycleService.CreateInterest();
        _nextPhysicalDocument = lifecycleService.CreateInterest();
        _nextLogicalDocument = lifecycleService.CreateInterest();
        _previousPhysicalDocument = lifecycleService.CreateInterest();
        _previousLogicalDocument = lifecycleService.CreateInterest();
        _playlistItemDocument = lifecycleService.CreateInterest();
    }

    /// <summary>
    /// The slide of this environment currently shown.
    /// </summary>
    public ArrangedCue? Current { get; private set; }

    /// <summary>
    /// The next slide which occurs within the playlist.
    /// </summary>
    public ArrangedCue? NextPhysical { get; private set; }

    /// <summary>
    /// The next slide shown in this environment, as a viewer perceives it.
    /// </summary>
    public ArrangedCue? NextLogical { get; private set; }

    /// <summary>
    /// The slide which occurs before this one in the playlist.
    /// </summary>
    public ArrangedCue? PreviousPhysical { get; private set; }

    /// <summary>
    /// The slide this environment shows before this one, as a viewer perceives it.
    /// </summary>
    public ArrangedCue? PreviousLogical { get; private set; }

    /// <summary>
    /// The playlist item this slide belongs to.
    /// </summary>
    public ProPresenterCue? PlaylistItem { get; private set; }

    /// <summary>
    /// Updates the slides for a new playlist item.
    /// </summary>
    public void Update(Playlist<ProPresenterCue> playlist, ProPresenterCue? cue, ArrangedCue? slide, bool ignoreBuilds)
    {
        // All six slides are assigned before any document is held, so every hold below sees the
        // slides of this update rather than a mix of old and new.
        Current = slide;
        // Physical neighbours take fixed flags while the logical ones follow ignoreBuilds, so
        // builds can change which slide a viewer sees next but not which slide comes next in the
        // playlist.
        NextPhysical = TriggerHelper.FindNextPhysicalSlide(playlist, cue, slide, true, true, false);
        NextLogical = TriggerHelper.FindNextLogicalSlide(playlist, cue, slide, ignoreBuilds, false);
        PreviousPhysical = TriggerHelper.FindPreviousPhysicalSlide(playlist, cue, slide, true, true);
        PreviousLogical = TriggerHelper.FindPreviousLogicalSlide(playlist, cue, slide, ignoreBuilds, false);
        PlaylistItem = cue;
        // Each interest is re-pointed on every update, so a document dropped from all six roles
        // stops being held here; a null slide or a cue with no document clears its interest.
        Hold(_currentDocument, DocumentIdOf(Current));
        Hold(_nextPhysicalDocument, DocumentIdOf(NextPhysical));
        Hold(_nextLogicalDocument, DocumentIdOf(NextLogical));
        Hold(_previousPhysicalDocument, DocumentIdOf(PreviousPhysical));
        Hold(_previousLogicalDocument, DocumentIdOf(PreviousLogical));
        Hold(_playlistItemDocument, DocumentIdOf(PlaylistItem));
    }

    // Points the interest at the document when there is one and clears it otherwise, so an
    // interest never keeps holding a document the environment no longer refers to.
    static void Hold(IDocumentInterest interest, Guid? documentId)
    {
        if (documentId is Guid id)
            interest.PointAt(id);
        else
            interest.Clear();
    }

    /// <summary>
    /// Gets the identity of the slide document a slide belongs to, if it belongs to one.
    /// </summary>
    static Guid? DocumentIdOf(ArrangedCue? slide) => slide?.Source.ParentPresentation?.ID;

    /// <summary>
    /// Gets the identity of the document which a playlist item triggers, if it triggers one.
    /// </summary>
    static Guid? DocumentIdOf(ProPresenterCue? cue) => (cue as IDocumentCue)?.DocumentAction?.Descriptor.ID;
}
