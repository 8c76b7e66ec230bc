/*
 * Parses RSS XML text into a feed object that holds its channels.
 */
using Pro.Serialization.Control;
using Pro.Serialization.Utility;
using System.Collections.Generic;

namespace ProPresenter.DO.RSS
{
    public class RSSFeed
    {
        public static RSSFeed LoadFeed(string rssXMLData)
        {
            // If the reader returns null, an empty feed is returned instead, so LoadFeed never
            // returns null.
            return XHelper.ReadRawData<RSSFeed>(rssXMLData, null) 
                ?? new RSSFeed();
        }

        [MixedCollection]
        public List<Channel> Channels { get; set; } = [];
    }
}
