/*
 * Turns presentations, document actions, slides, media and header actions into their matching cue
 * types through extension methods. It also dispatches a cue to a caller-supplied handler chosen by
 * the kind of action the cue carries, and logs an error when a CRDT change would give a cue a
 * different item type. The conversion helpers only forward their arguments to the cue
 * constructors.
 */
using ProPresenter.DO.Actions;
using ProPresenter.DO.DependencyInjection;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide;
using Pro.Common.Logging;
using Pro.DO.Transitions;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Entity.Properties;
using IPresentation = ProPresenter.DO.Presentation.IPresentation;

namespace ProPresenter.DO.Cues;

public static class CueHelper
{
    /// <summary>
    /// The presentation must also implement IPresentation, or the cast throws InvalidCastException.
    /// </summary>
    public static DocumentCue ToCue(this PresentationBase presentation)
        => new((IPresentation)presentation, true, true);

    public static DocumentCue ToCue(this IDocumentAction documentAction)
        => new(documentAction, true);

    public static SlideCue ToCue(this SlideBase slide, IProPresenterDOFactoryProvider factoryProvider, ITransitionDescriptionCollection transitionDescriptions)
        => new(factoryProvider, slide, transitionDescriptions);

    public static MediaCue ToCue(this MediaBase media, IApp app, ITransitionDescriptionCollection transitionDescriptions, bool supportsPlaybackMarkers = true)
        => new(app, media, transitionDescriptions, supportsPlaybackMarkers);

    public static MediaCue ToCue(this MediaAction mediaAction, bool supportsPlaybackMarkers = true)
        => new(mediaAction, supportsPlaybackMarkers);

    public static HeaderCue ToCue(this HeaderAction headerAction)
        => new(headerAction);

    /// <summary>
    /// Checks document, then media, then header cues, so only the first match's handler runs. True
    /// means the item matched, even if no handler was passed. A media cue whose MediaAction is null
    /// or not a MediaAction returns false.
    /// </summary>
    public static bool TryExecute(object item,
        Action<IDocumentCue, DocumentAction>? documentExecute = null,
        Action<IMediaCue, MediaAction>? mediaExecute = null,
        Action<IHeaderCue, HeaderAction>? headerExecute = null)
    {
        if (item is IDocumentCue { DocumentAction: DocumentAction documentAction } documentCue)
        {
            documentExecute?.Invoke(documentCue, documentAction);
            return true;
        }

        if (item is IMediaCue { MediaAction: MediaAction mediaAction } mediaCue)
        {
            mediaExecute?.Invoke(mediaCue, mediaAction);
            return true;
        }

        if (item is IHeaderCue { HeaderAction: HeaderAction headerAction } headerCue)
        {
            headerExecute?.Invoke(headerCue, headerAction);
            return true;
        }

        return false;
    }

    /// <summary>
    /// An existing MediaCue is returned as is. Any other media cue gets a new MediaCue built from
    /// its action, with playback markers supported. A null cue or a null action yields null.
    /// </summary>
    public static MediaCue? ToMediaCue(this IMediaCue? cue) => cue switch
    {
        MediaCue mediaCue => mediaCue,
        not null when cue.MediaAction is { } mediaAction => mediaAction.ToCue(),
        _ => null
    };

    /// <summary>
    /// Reads the item's current type through its observable property and hands it to the overload
    /// below.
    /// </summary>
    internal static void ReportUnsupportedTypeChange<TItemType>(
        ProPresenterCue cue, IPlaylistItem item)
        where TItemType : class
        => ReportUnsupportedTypeChange<TItemType>(cue, ((IObservableProperty<IPlaylistItem.Types.IItemType>)item.ItemType).Value);

    internal static void ReportUnsupportedTypeChange<TItemType>(
        ProPresenterCue cue, object itemType)
        where TItemType : class
    {
        // A type that still matches the one the cue expects is an allowed update, so nothing is
        // logged.
        if (itemType is TItemType)
            return;

        Log.Error("[{0}] Attempting to change the type of the cue via CRDT to {1}. This is not supported currently.",
            cue.GetType(), itemType);
    }
}
