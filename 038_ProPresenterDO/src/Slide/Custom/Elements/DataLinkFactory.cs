/*
 * Turns the data-link records stored on a serialized slide element into the editor's linked
 * objects. Every method scans the same optional sequence of proto data links, and a null sequence
 * counts as empty in each. GenerateLinkedTextObject and GenerateLinkedFillObject return an object
 * for the first link whose case they recognise, and TryGetTextTransform reads a transform from the
 * first link only. GenerateVisibilityConditions picks out the first visibility link. Some
 * deserializers are also handed shared state: the other elements on the slide, the timer
 * document's timers, the output screens or the general settings.
 */
namespace ProPresenter.DO.Slide.Custom.Elements;

using System;
using System.Collections.Generic;
using System.Linq;

using ProPresenter.DO.Slide.Links;

using Pro.Common.Collections;
using Pro.DO.Utility;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.Text;

internal static class DataLinkFactory
{
    /// <summary>
    /// Returns the linked text object for the first link in the sequence whose case is a text kind.
    /// Fill and visibility links are passed over, and null comes back when no link matches or the
    /// sequence is null or empty. otherElements reaches only the alternate-text case, which uses it
    /// to resolve the element it points at.
    /// </summary>
    public static ILinkedTextObject GenerateLinkedTextObject(IEnumerable<RVProtoData.Slide.Types.Element.Types.DataLink>? protoDataLinks, IEnumerable<ClosedBezierPath> otherElements)
    {
        // Coalescing to an empty sequence makes a null list end in the null result instead of
        // throwing.
        foreach (var elementDataLinks in protoDataLinks ?? Enumerable.Empty<RVProtoData.Slide.Types.Element.Types.DataLink>())
        {
            // The switch has no default arm, so an unrecognised case falls through and the loop
            // tries the next link. When several text links are present, their order in the
            // sequence decides which one wins.
            switch (elementDataLinks.PropertyTypeCase)
            {
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.AlternateText:
                    return ElementTextLinkedObject.Deserialize(elementDataLinks.AlternateText, otherElements);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.TimerText:
                    // The null-conditional passes null as the timer list when no timer document is
                    // loaded.
                    return TimerLinkedObject.Deserialize(elementDataLinks.TimerText, DataVault.TimerDocument?.Timers);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.ClockText:
                    return ClockTextLinkedObject.Deserialize(elementDataLinks.ClockText);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.StageMessage:
                    return StageMessageLinkedObject.Deserialize(elementDataLinks.StageMessage);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.VideoCountdown:
                    return VideoCountdownLinkedObject.Deserialize(elementDataLinks.VideoCountdown);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.AudioCountdown:
                    return AudioCountdownLinkedObject.Deserialize(elementDataLinks.AudioCountdown);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.SlideText:
                    return SlideTextLinkedObject.Deserialize(elementDataLinks.SlideText);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.RalvaviaText:
                    // RALVAVIA text carries no stored data of its own and is built from the general
                    // settings alone.
                    return new RALVAVIATextLinkedObject(DO.Settings.General.Settings);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.GroupName:
                    return GroupNameLinkedObject.Deserialize(elementDataLinks.GroupName);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.PlaylistItem:
                    return PlaylistItemLinkedObject.Deserialize(elementDataLinks.PlaylistItem);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.AutoAdvanceTimeRemaining:
                    return AutoAdvanceLinkedObject.Deserialize(elementDataLinks.AutoAdvanceTimeRemaining);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.PresentationNotes:
                    // Presentation notes read nothing from the link's payload; only the case
                    // matters.
                    return new PresentationNotesLinkedObject();
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.CaptureStatusText:
                    return CaptureTextLinkedObject.Deserialize(elementDataLinks.CaptureStatusText);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.SlideCount:
                    return SlideCountTextLinkedObject.Deserialize(elementDataLinks.SlideCount);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.SlideLabelText:
                    return SlideLabelTextLinkedObject.Deserialize(elementDataLinks.SlideLabelText);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.Presentation:
                    return PresentationNameLinkedObject.Deserialize(elementDataLinks.Presentation);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.FileFeed:
                    return FileFeedLinkedObject.Deserialize(elementDataLinks.FileFeed);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.RssFeed:
                    return RssFeedLinkedObject.Deserialize(elementDataLinks.RssFeed);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.PlaybackMarkerText:
                    return PlaybackMarkerTextLinkedObject.Deserialize(elementDataLinks.PlaybackMarkerText);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.TimecodeText:
                    // Timecode text is likewise built without reading any payload.
                    return new TimecodeTextLinkedObject();
            }
        }
        // Reached when no link, or no text-kind link, was found.
        return null;
    }

    /// <summary>
    /// Same first-match scan as GenerateLinkedTextObject, but for fill kinds, so text links are
    /// skipped here. Alternate fill resolves against otherElements, and output screen links are
    /// matched against every screen in OutputVault.
    /// </summary>
    public static ILinkedFillObject? GenerateLinkedFillObject(IEnumerable<RVProtoData.Slide.Types.Element.Types.DataLink>? protoDataLinks, IEnumerable<ClosedBezierPath> otherElements)
    {
        foreach (var elementDataLinks in protoDataLinks ?? Enumerable.Empty<RVProtoData.Slide.Types.Element.Types.DataLink>())
        {
            switch (elementDataLinks.PropertyTypeCase)
            {
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.ChordChart:
                    return new ChordChartLinkedObject();
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.OutputScreen:
                    return OutputScreenLinkedObject.Deserialize(elementDataLinks.OutputScreen, OutputVault.AllScreens);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.PcoLive:
                    return PCOLiveLinkedObject.Deserialize(elementDataLinks.PcoLive);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.AlternateFill:
                    return ElementLinkedFillObject.Deserialize(elementDataLinks.AlternateFill, otherElements);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.SlideImage:
                    return SlideImageLinkedObject.Deserialize(elementDataLinks.SlideImage);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.GroupColor:
                    return GroupColorLinkedObject.Deserialize(elementDataLinks.GroupColor);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.CaptureStatusColor:
                    return new CaptureStatusColorLinkedObject();
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.SlideLabelColor:
                    return SlideLabelColorLinkedObject.Deserialize(elementDataLinks.SlideLabelColor);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.PlaybackMarkerColor:
                    return PlaybackMarkerColorLinkedObject.Deserialize(elementDataLinks.PlaybackMarkerColor);
                case RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.TimecodeStatusColor:
                    return new TimecodeStatusColorLinkedObject();
            }
        }
        // Null when the sequence is null, empty or holds no fill-kind link.
        return null;
    }

    /// <summary>
    /// Returns false with None, without looking at the links, when initialTransform cannot be
    /// expressed by the deprecated transform options. Otherwise only the first link is examined. It
    /// yields true when that link is alternate text or slide text and a transform was read from it.
    /// </summary>
    public static bool TryGetTextTransform(IEnumerable<RVProtoData.Slide.Types.Element.Types.DataLink>? protoDataLinks,
        TextTransform initialTransform, out TextTransform textTransform)
    {
        if (!initialTransform.IsSupportedByDeprecatedTextTransformOptions())
        {
            textTransform = TextTransform.None;
            return false;
        }

        TextTransform? textTransformNullable = null;
        // Only the first link counts, so a text link later in the sequence is ignored.
        // AlternateText is null unless it is that link's set case, which the check below relies
        // on.
        var alternateTextLink = protoDataLinks?.FirstOrDefault()?.AlternateText;
        if (alternateTextLink is not null)
        {
            // A nonzero TextTransformOptions value wins and is cast to the option enum. When it is
            // zero, the older TextTransform field is read instead, so a link with options 0 falls
            // back to TextTransform.
            textTransformNullable = Pro.DO.Utility.ProtoExtensions.Deserialize(alternateTextLink.TextTransformOptions != 0 ?
                (RVProtoData.Slide.Types.Element.Types.DataLink.Types.AlternateElementText.Types.TextTransformOption)alternateTextLink.TextTransformOptions
                : alternateTextLink.TextTransform);
        }
        else if (protoDataLinks?.FirstOrDefault()?.SlideText is { } slideTextLink)
        {
            // Slide text links carry the transform in ElementTextTransform.
            textTransformNullable = Pro.DO.Utility.ProtoExtensions.Deserialize(slideTextLink.ElementTextTransform);
        }

        // The out value is None whenever nothing was read, and the return value alone says whether
        // a transform was found.
        textTransform = textTransformNullable ?? TextTransform.None;
        return textTransformNullable.HasValue;
    }

    /// <summary>
    /// Uses the first visibility link only. Its criterion goes to the out parameter and its
    /// conditions are returned. With no visibility link, the criterion is All and the result is
    /// empty.
    /// </summary>
    public static IEnumerable<VisibilityCondition> GenerateVisibilityConditions(
        IEnumerable<RVProtoData.Slide.Types.Element.Types.DataLink>? protoDataLinks, IEnumerable<SlideElementBase> otherElements, out VisibilityCriterion visibilityCriterion)
    {
        // Set before the loop so every path that finds no visibility link leaves All in the out
        // parameter.
        visibilityCriterion = VisibilityCriterion.All;
        foreach (var elementDataLinks in protoDataLinks ?? Enumerable.Empty<RVProtoData.Slide.Types.Element.Types.DataLink>())
        {
            if (elementDataLinks.PropertyTypeCase == RVProtoData.Slide.Types.Element.Types.DataLink.PropertyTypeOneofCase.VisibilityLink)
            {
                visibilityCriterion = elementDataLinks.VisibilityLink.VisibilityCriterion.ToVisibilityCriterion();
                // Select is deferred, so the conditions are deserialized against otherElements
                // each time the caller enumerates the result, not here.
                return elementDataLinks.VisibilityLink.Conditions.Select(c => VisibilityCondition.Deserialize(c, otherElements));
            }
        }
        return Array.Empty<VisibilityCondition>();
    }
}
