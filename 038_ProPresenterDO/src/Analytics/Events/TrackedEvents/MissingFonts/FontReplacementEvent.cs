/*
 * Records which missing font was replaced, by which font, and in what context, serialized into a
 * protobuf FontReplacement message.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts;

public record FontReplacementEvent(string MissingFont, string ReplacementFont, ReplacementFontSource Source)
    : IAnalyticEvent
{
    /// <summary>
    /// Source is cast by number, so ReplacementFontSource values must line up with the protobuf
    /// Source values.
    /// </summary>
    public IMessage Serialize() => ProtoEventExtensions.Build(
        e => e.FontReplacement = new FontReplacement
        {
            MissingFont = MissingFont,
            ReplacementFont = ReplacementFont,
            Source = (FontReplacement.Types.Source)Source,
        });
}
