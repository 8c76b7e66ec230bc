/*
 * Data object for one RSS channel. It holds a nullable title and description, and its list of
 * items, all marked with serializer attributes.
 */
using Pro.Serialization.Control;
using System.Collections.Generic;
using System.Diagnostics;

namespace ProPresenter.DO.RSS
{
    [DebuggerDisplay("{Title,nq}")]
    public class Channel
    {
        [Child]
        [Alias("title", typeof(string))]
        public string? Title { get; set; }

        [Child]
        [Alias("description", typeof(string))]
        public string? Description { get; set; }

        /// <summary>
        /// Items has no initializer, unlike RSSFeed.Channels, so it stays null until something sets
        /// it.
        /// </summary>
        [MixedCollection]
        public List<Item>? Items { get; set; }
    }
}
