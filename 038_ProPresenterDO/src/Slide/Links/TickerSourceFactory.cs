/*
 * Builds ITextTickerSource objects for slide ticker links. One overload makes a new source from
 * the parameterless constructor that matches a TickerSourceType. The other reads which oneof field
 * a protobuf Ticker has set and hands that field to the matching source's Deserialize.
 */
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using System;

namespace ProPresenter.DO.Slide.Links
{
    public static class TickerSourceFactory
    {
        public static ITextTickerSource GenerateTickerSource(this TickerSourceType sourceType)
        {
            switch (sourceType)
            {
                case TickerSourceType.RSS:
                    return new RSSTickerSource();
                case TickerSourceType.Text:
                    return new TextTickerSource();
                case TickerSourceType.File:
                    return new FileTickerSource();
                default:
                    throw new NotSupportedException("Unsupported ticker source type");
            }
        }

        public static ITextTickerSource GenerateTickerSource(this Ticker protoTicker)
        {
            // Reads protoTicker without a null check, so a null argument throws.
            switch (protoTicker.SourceTypeCase)
            {
                case Ticker.SourceTypeOneofCase.TextType:
                    return TextTickerSource.Deserialize(protoTicker.TextType);
                case Ticker.SourceTypeOneofCase.RssType:
                    return RSSTickerSource.Deserialize(protoTicker.RssType);
                case Ticker.SourceTypeOneofCase.FileType:
                    return FileTickerSource.Deserialize(protoTicker.FileType);
                // A Ticker with no source field set yields null rather than an exception, so
                // callers must check for null before using the result.
                case Ticker.SourceTypeOneofCase.None:
                    return null;
                default:
                    throw new NotSupportedException("Unsupported ticker source type");
            }
        }
    }
}
