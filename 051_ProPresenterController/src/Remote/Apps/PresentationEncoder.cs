/*
 * Builds the presentation response for a document cue. It takes the path from the path provider
 * unless one is given. It encodes the name, timeline flag, destination and slide groups of an
 * arrangement. Each group becomes a SlideGroup with its label text and color. Each slide cue
 * becomes a Slide whose preview is rendered by the slide preview encoder at the requested quality.
 */
using System;
using System.Linq;

using Pro.Common.Utility;

using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;

namespace ProPresenter.Controller.Remote.Apps;

public class PresentationEncoder : IPresentationEncoder
{
    private readonly ISlidePreviewEncoder _slidePreviewEncoder;
    private readonly IPresentationPathProvider _pathProvider;

    public PresentationEncoder(ISlidePreviewEncoder? slidePreviewEncoder = null, IPresentationPathProvider? pathProvider = null)
    {
        _slidePreviewEncoder = slidePreviewEncoder ?? new SlidePreviewEncoder();
        _pathProvider = pathProvider ?? new PresentationPathProvider();
    }

    /// <summary>
    /// Resolves the path from the cue and delegates to the overload below, so both overloads
    /// produce the same shape.
    /// </summary>
    public PresentationResponse Encode(IDocumentCue documentCue, string action, int slideQuality) =>
        Encode(documentCue, _pathProvider.GetPath(documentCue), action, slideQuality);
    public PresentationResponse Encode(IDocumentCue documentCue, string path, string action, int slideQuality) =>
        new ()
        {
            Action = action,
            Path = path,
            Presentation = EncodePresentation(documentCue, path, slideQuality)
        };

    private Presentation EncodePresentation(IDocumentCue documentCue, int slideQuality, Arrangement? arrangement = null) =>
        EncodePresentation(documentCue, _pathProvider.GetPath(documentCue), slideQuality, arrangement);

    private Presentation EncodePresentation(IDocumentCue documentCue, string path, int slideQuality, Arrangement? arrangement = null)
    {
        var action = documentCue.DocumentAction;
        var presentation = action?.Presentation;
        
        return new Presentation
        {
            Name = documentCue.GetEncodedName(arrangement),
            Path = path,
            CurrentLocation = path,
            HasTimeline = presentation?.PresentationTimeline.Any() ?? false,
            SlideGroups = action?.Presentation?.IsAvailable() == false ?
                            Array.Empty<SlideGroup>() :
                            (arrangement ?? action?.ActiveArrangement)?.Select(g => EncodeSlideGroups(g, slideQuality)).ToArray(),
            Destination = action?.Destination.Encode() ?? default
        };
    }
    private SlideGroup EncodeSlideGroups(CueGroup group, int slideQuality) =>
        new ()
        {
            Name = group.Label?.Text ?? string.Empty,
            Color = group.Label?.Color?.EncodeColor() ?? string.Empty,
            Slides = group.Cues.Select(s => EncodeSlide(s, slideQuality, group.Cues.IndexOf(s))).ToArray()
        };

    private Slide EncodeSlide(SlideCue slide, int slideQuality, int index)
    {
        // AttachmentMask and TransitionType keep their defaults. Notes and Text stay null when the
        // slide has no action or no text.
        var encodedSlide = new Slide
        {
            Enabled = slide.IsEnabled,
            Notes = slide.SlideAction?.Slide.Note?.AllText,
            Text = slide.SlideAction?.Slide.DisplayText?.AllText,
            Image = _slidePreviewEncoder.Encode(slide, slideQuality),
            Index = index,
            Label = slide.SlideAction?.Label?.Text ?? string.Empty,
            Color = slide.SlideAction?.Label?.Color?.EncodeColor() ?? string.Empty
        };

        return encodedSlide;
    }
}
