/*
 * Holds helpers and small info types used when content is triggered. LiveEditRetrigger.Prepare
 * edits a serialized cue in place: each presentation slide gets a zero-duration cut, and its base
 * slide loses all builds and text reveals. CueInfo, MacroInfo and MediaCueInfo only keep what
 * their constructors receive.
 */
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Macros;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Playlists.Events;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Cues.Events;
using Pro.DO.Utility;
using Pro.Serialization.ProtoTypeDeserialization.Playlists;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Media;

namespace ProPresenter.Controller.Triggering;

public static class LiveEditRetrigger
{
    /// <summary>
    /// Prepare to send to the core, adjusting content as needed.
    /// </summary>
    public static void Prepare(Pro.SerializationInterop.RVProtoData.Cue cue)
    {
        foreach (var action in cue.Actions)
        {
            // Only slide actions that carry a presentation slide are changed. Other action types
            // and other slide kinds pass through as they are.
            if (action.ActionTypeDataCase == Pro.SerializationInterop.RVProtoData.Action.ActionTypeDataOneofCase.Slide && action.Slide.SlideCase == Pro.SerializationInterop.RVProtoData.Action.Types.SlideType.SlideOneofCase.Presentation)
            {
                Prepare(action.Slide.Presentation);
            }
        }
    }

    private static void Prepare(PresentationSlide slide)
    {
        // A new transition object is assigned each time, so any existing transition on the slide
        // is replaced rather than edited.
        slide.Transition = ZeroSecondCut();
        if (slide.BaseSlide is not null)
            Prepare(slide.BaseSlide);
    }

    private static void Prepare(Slide slide)
    {
        // Both build-order lists and every element's build-in, build-out and child builds are
        // cleared. Reveal is set to none and its start index to 0, so the base slide keeps no
        // build or reveal data.
        slide.ElementBuildOrder.Clear();
        slide.ElementBuildOrderV2.Clear();

        foreach (var element in slide.Elements)
        {
            element.BuildIn = null;
            element.BuildOut = null;
            element.ChildBuilds.Clear();
            element.RevealType = Slide.Types.Element.Types.TextRevealType.TextRevealNone;
            element.RevealFromIndex = 0;
        }
    }

    /// <summary>
    /// Each call creates a new cut effect with a fresh random UUID and a duration of 0. Its render
    /// ID is the cut transition ID, formatted with "D" and upper-cased.
    /// </summary>
    private static Transition ZeroSecondCut() => new ()
    {
        Duration = 0,
        Effect = new Effect
        {
            Uuid = Guid.NewGuid().ToUUID(),
            Enabled = true,
            Name = "Cut",
            RenderId = Pro.DO.Transitions.Descriptions.TransitionDescription.CutTransitionID.ToString("D").ToUpperInvariant(),
            BehaviorDescription = "Cut.",
            Category = "None"
        }
    };

    /// <summary>
    /// Changes the passed options in place: auto-start video is left unsuppressed, while the media
    /// background is suppressed.
    /// </summary>
    public static void SuppressMediaRestart(TriggerOptions options)
    {
        options.SuppressAutoStartVideo = false;
        options.SuppressMediaBackground = true;
    }
}

public class CueInfo
{
    public CueLocation Location { get; }

    public CueInfo(CueLocation location)
    {
        Location = location;
    }
}

public class MacroInfo
{
    public ProPresenterMacro OriginalMacro { get; }

    public MacroInfo(ProPresenterMacro originalMacro)
    {
        OriginalMacro = originalMacro;
    }
}

public class MediaCueInfo<T> : CueInfo where T : ProPresenterCue
{
    public MediaCue OriginalMedia { get; }
    public Playlist<T> OriginalPlaylist { get; }
    public TriggerLayer? TriggerLayer { get; }

    /// <summary>
    /// TriggerLayer is read once here from the media's action, when the object is built.
    /// </summary>
    public MediaCueInfo(CueLocation location, MediaCue? originalMedia, Playlist<T> originalPlaylist) : base(location)
    {
        OriginalMedia = originalMedia;
        OriginalPlaylist = originalPlaylist;
        // originalMedia may be null, which leaves TriggerLayer null.
        // TriggerLayer is null when the media has no MediaAction.
        TriggerLayer = originalMedia?.MediaAction?.TriggerLayer;
    }
}
