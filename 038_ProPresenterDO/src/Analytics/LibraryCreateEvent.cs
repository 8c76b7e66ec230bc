/*
 * Records a library creation and its source: Publish hands this record to EventPublisher, and
 * Serialize sets the CreateLibrary field of a built protobuf event.
 */
using Google.Protobuf;
using Pro.DO.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.Create.Types;

namespace ProPresenter.DO.Analytics;

/// <summary>
/// Library was created by user
/// </summary>
public record LibraryCreateEvent(LibraryCreateSource Source) : IAnalyticEvent
{
    public static void Publish(LibraryCreateSource source)
        => EventPublisher.Publish(new LibraryCreateEvent(source));

    public IMessage Serialize()
        => ProtoEventExtensions.Build(e => e.CreateLibrary = new Library() { Source = this.Source.ToProto() });
}
