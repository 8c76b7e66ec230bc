/*
 * Records an export action together with how many presentations it covered: Publish wraps the
 * count in a record and sends it to the publisher.
 */
using System.Collections.Immutable;
using Google.Protobuf;
using Pro.DO.Analytics;
using Pro.SerializationInterop.RVProtoData.Analytics;
using static Pro.SerializationInterop.RVProtoData.Analytics.UI.Types;

namespace ProPresenter.DO.Analytics;
public record ProDisplayExportClickedEvent(int PresentationCount) : IAnalyticEvent
{
    public static void Publish(int presentationCount)
        => EventPublisher.Publish(new ProDisplayExportClickedEvent(presentationCount));

    /// <summary>
    /// Serialize copies the count into the proto message unchanged, so zero or negative values are
    /// passed through as they are.
    /// </summary>
    public IMessage Serialize()
    {
        return ProtoEventExtensions.Build(e =>
        {
            e.UiExportProdisplay = new ProDisplayExportClicked
            {
                PresentationCount = PresentationCount,
            };
        });
    }
}
