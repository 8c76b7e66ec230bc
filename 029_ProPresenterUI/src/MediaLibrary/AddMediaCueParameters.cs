using System.Collections.Generic;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.Thumbnails;

namespace ProPresenter.UI.MediaLibrary;

/// <summary>
/// This class is used for Add Media to a presentation command parameters
/// </summary>
public class AddMediaCueParameters : DragDropCommandParameters<SlideCue, CustomPresentation>
{
    /// <summary>
    /// Gets the media cues in the order they need to be added to the target cue's group.
    /// </summary>
    public IEnumerable<MediaCue> MediaCues { get; }

    /// <summary>
    /// The base gets an empty item list and -1 as its index. The dropped media travel in MediaCues
    /// instead of the base's items.
    /// </summary>
    public AddMediaCueParameters(CustomPresentation targetPresentation,
        SlideCue targetCue,
        IEnumerable<MediaCue> mediaCues,
        bool droppedBefore,
        bool droppedOutside)
        : base(targetPresentation, [], targetCue, -1, droppedBefore, droppedOutside, false)
    {
        MediaCues = mediaCues;
    }
}
