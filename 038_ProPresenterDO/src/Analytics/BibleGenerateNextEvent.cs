/*
 * Records that the user asked for the next Bible passage from a given UI location. Publish creates
 * the event and hands it to EventPublisher, and Serialize turns it into a protobuf message.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record BibleGenerateNextEvent (BibleLocation Location) : IAnalyticEvent
{
    public static void Publish (BibleLocation location)
    {
        EventPublisher.Publish (new BibleGenerateNextEvent (location));
    }

    /// <summary>
    /// The lambda sets only the BibleGenerateNext field of the message Build passes in, using the
    /// location converted by ToProtoLocation.
    /// </summary>
    public IMessage Serialize () => ProtoEventExtensions.Build (e => {
        e.BibleGenerateNext = new BibleGenerateNext
        {
            Location = Location.ToProtoLocation ()
        };
    });
}
