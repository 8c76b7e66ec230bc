using System;
using Pro.Common.Components.Reversibility;
using ProtoTicker = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Ticker;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A ticker that scrolls the items of an RSS feed. The feed is stored by its address; the
    /// lines are set by whoever loads the feed (RssFeedUtility.LoadFeed / ParseFeed).
    /// </summary>
    public class RSSTickerSource : ITextTickerSource
    {
        public TickerSourceType Type => TickerSourceType.RSS;

        public string Url { get; set; } = string.Empty;

        public TickerRSSContentMode RSSContentMode { get; set; }

        public string DisplayText => Url;

        public string[] Content { get; set; } = [];

        public bool IsValid => Uri.IsWellFormedUriString(Url, UriKind.Absolute);

        public UndoStack UndoStack { get; set; }

        public static RSSTickerSource Deserialize(string url) => new() { Url = url ?? string.Empty };

        public void Serialize(ProtoTicker protoTicker) => protoTicker.RssType = Url;

        public void CopyFrom(ITextTickerSource source)
        {
            if (source is RSSTickerSource rss)
            {
                Url = rss.Url;
                RSSContentMode = rss.RSSContentMode;
            }
        }

        public ITextTickerSource Clone()
            => new RSSTickerSource { Url = Url, RSSContentMode = RSSContentMode, Content = Content, UndoStack = UndoStack };
    }
}
