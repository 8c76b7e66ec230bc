using System;
using Pro.DO.Analytics;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents;


/// <summary>
/// Immutable record of one print job; Serialize copies every field into the proto Print message, so
/// a new member needs a matching proto field.
/// </summary>
public record PrintEvent(uint DocumentCount, PrintEvent.PrintMode Mode, PrintEvent.PrintInclusionFlags Flags,
    uint NumberColumns, string PrintToDevice) : IAnalyticEvent
{
    /// <summary>
    /// The mode of print. Should contain all types identified in the ProtoBuff description
    /// </summary>
    public enum PrintMode
    {
        /// <summary>
        /// Each member here must have an arm in the Serialize switch, or serializing an event with
        /// it throws NotImplementedException.
        /// </summary>
        Thumbnail,
        Outline
    }
    
    /// <summary>
    /// Which flags are off or on.
    /// </summary>
    public record PrintInclusionFlags(bool IncludeMetadata, bool IncludePresentationNotes, bool IncludeCurrentDate, bool IncludeSlideLabels, bool IncludeSlideNotes, bool IncludeDisabledSlides)
    {
    }

    /// <summary>
    /// When an emplementation has already bundled the data for something incomeing
    /// </summary>
    public static void Publish(uint documentCount, PrintMode mode, PrintInclusionFlags flags, uint numberColumns, string printToDevice)
    {
        // Fire-and-forget: the event is built here and handed to EventPublisher, so callers never
        // build the record themselves.
        EventPublisher.Publish(new PrintEvent(documentCount, mode, flags, numberColumns, printToDevice));
    }
    
    /// <summary>
    /// Serialize this into a proto format so it can be sent.
    /// </summary>
    public Google.Protobuf.IMessage Serialize()
    {
        // Build supplies the outer message; the lambda only fills the Print payload. PrintToDevice
        // is copied as given, with no null check here.
        return ProtoEventExtensions.Build(e =>
        {
            e.Print = new Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.Print()
            {
                DocumentCount = DocumentCount,
                Mode = Mode switch
                {
                    PrintMode.Thumbnail => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.Print.Types.PrintMode.Thumbnail,
                    PrintMode.Outline => Pro.SerializationInterop.RVProtoData.Analytics.TrackedEvents.Print.Types.PrintMode.Outline,
                    _ => throw new NotImplementedException($"Unknown {nameof(PrintMode)} {Mode} encountered.")
                },
                IncludeMetadata = Flags.IncludeMetadata,
                IncludePresentationNotes = Flags.IncludePresentationNotes,
                IncludeCurrentDate = Flags.IncludeCurrentDate,
                IncludeSlideLabels = Flags.IncludeSlideLabels,
                IncludeSlideNotes = Flags.IncludeSlideNotes,
                IncludeDisabledSlides = Flags.IncludeDisabledSlides,
                NumberColumns = NumberColumns,
                PrintToDevice = PrintToDevice
            }
            ;
        });
    }
}
