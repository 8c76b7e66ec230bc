/*
 * Defines three Bible analytics events, each a record holding one domain value. Static Publish
 * wraps that value in a new record and passes it to EventPublisher. Serialize turns the record
 * into a protobuf Event by setting one field through a conversion extension method.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record BibleLookupEvent(BibleLookupLocation Location) : IAnalyticEvent
{
    /// <summary>
    /// Callers pass only the location; the record is built here and handed straight to the
    /// publisher.
    /// </summary>
    public static void Publish(BibleLookupLocation location) => EventPublisher.Publish(new BibleLookupEvent(location));
    public IMessage Serialize() => ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) =>
    {
        // The domain location enum is mapped to its protobuf counterpart before assignment, and
        // only this Event field is set here.
        e.BibleLookup = new BibleLookup() { Location = Location.ToProtoBibleLookupLocation() };
    });
}


public record BibleSaveSlidesEvent(BibleSlideDestination Destination) : IAnalyticEvent
{
    public static void Publish(BibleSlideDestination destination) => EventPublisher.Publish(new BibleSaveSlidesEvent(destination));
    public IMessage Serialize() => ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) =>
    {
        e.BibleSaveSlides = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleSaveSlides() { Destination = Destination.ToProtoBibleSlideDestination() };
    });
}

public record BibleTriggerEvent(BibleLocation Location) : IAnalyticEvent
{
    public static void Publish(BibleLocation location) => EventPublisher.Publish(new BibleTriggerEvent(location));
    public IMessage Serialize() => ProtoEventExtensions.Build((Pro.SerializationInterop.RVProtoData.Analytics.Event e) =>
    {
        e.BibleTrigger = new Pro.SerializationInterop.RVProtoData.Analytics.UI.Types.BibleTrigger() { Location = Location.ToProtoLocation() };
    });
}
