/*
 * Turns a native diff event into a managed one: the native trigger kind maps onto TriggerSource,
 * and any kind not listed becomes Unknown.
 */
using uniffi.loro;

namespace LoroCS;

public class LoroDiffEvent
{
    public TriggerSource Source { get; }
    public IEnumerable<LoroContainerDiff> Events { get; }

    public enum TriggerSource
    {
        Local,
        Import,
        Checkout,
        Unknown
    }

    internal LoroDiffEvent(Pro.Loro.DiffEvent diffEvent)
    {
        Source = diffEvent.triggeredBy switch
        {
            Pro.Loro.EventTriggerKind.Local => TriggerSource.Local,
            Pro.Loro.EventTriggerKind.Import => TriggerSource.Import,
            Pro.Loro.EventTriggerKind.Checkout => TriggerSource.Checkout,
            _ => TriggerSource.Unknown
        };
        // ToArray builds every container diff wrapper once, inside the constructor, so each
        // enumeration of Events reuses the same objects.
        Events = diffEvent.events.Select((e) => new LoroContainerDiff(e)).ToArray();
    }
}
