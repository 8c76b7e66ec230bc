/*
 * Bundles the media cues and options handed to the inspector; the one-argument constructor
 * supplies InspectorOptions.Default, and ActiveInlineView is settable and starts at Presentation.
 */
using System.Collections.Generic;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.CueInspector;

public class InspectorParameter
{
    public IEnumerable<MediaCue> Cues { get; }

    public InspectorOptions Options { get; }

    public InspectorParameter(IEnumerable<MediaCue> cues) : this(cues, InspectorOptions.Default)
    {
    }

    public InlineType ActiveInlineView { get; set; } = InlineType.Presentation;

    public InspectorParameter(IEnumerable<MediaCue> cues, InspectorOptions options)
    {
        Cues = cues;
        Options = options;
    }
}
