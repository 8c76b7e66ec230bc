/*
 * Records that the user asked for the previous Bible passage from a given UI location. Publish
 * creates the event and sends it to EventPublisher, and Serialize turns it into a protobuf
 * message.
 */
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;

public record BibleGeneratePreviousEvent (BibleLocation Location) : IAnalyticEvent
{
    public static void Publish (BibleLocation location)
    {
        EventPublisher.Publish (new BibleGeneratePreviousEvent (location));
    }

    /// <summary>
    /// The lambda fills only the BibleGeneratePrevious field of the message Build passes in, using
    /// the location converted by ToProtoLocation.
    /// </summary>
    public IMessage Serialize () => ProtoEventExtensions.Build (e => {
        e.BibleGeneratePrevious = new BibleGenerateNext
        {
            Location = Location.ToProtoLocation ()
        };
    });
}
