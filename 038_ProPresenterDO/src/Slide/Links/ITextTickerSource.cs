/*
 * Contract for a ticker text source. It reports its source type, display text, content strings and
 * validity, carries an undo stack, writes itself into a protobuf Ticker message and copies another
 * source's state.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links
{
    public interface ITextTickerSource : ICloneable<ITextTickerSource>
    {
        TickerSourceType Type { get; }
        string DisplayText { get; }
        string[] Content { get; }
        bool IsValid { get; }
        UndoStack UndoStack { get; set; }

        void Serialize(Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Ticker protoTicker);
        void CopyFrom(ITextTickerSource source);
    }
}
