using System.Collections.Generic;
using System.Diagnostics;

using Pro.Serialization.Control;
using Pro.Serialization.Utility;

namespace ProPresenter.DO.RSS
{
	public class RSSFeed
	{
		/// <summary>
		/// The channels represent by the RSS feed.
		/// </summary>
		[MixedCollection]
		public List<Channel> Channels { get; set; } = new List<Channel>();

		/// <summary>
		/// Default constructor.
		/// </summary>
		public RSSFeed()
		{
		}

		/// <summary>
		/// Tries to load a RSS feed from XML data.
		/// </summary>
		/// <param name="rssXMLData">A string encoding the RSS XML data.</param>
		/// <returns>A <see cref="RSSFeed" />, empty if the data could not be read.</returns>
		public static RSSFeed LoadFeed(string rssXMLData)
		{
			// A null result from ReadRawData becomes an empty feed, so this method never returns
			// null.
			return XHelper.ReadRawData<RSSFeed>(rssXMLData) ?? new RSSFeed();
		}
	}

	/// <summary>
	/// Title, Description and Items have no initial values here, so they stay null unless the XML
	/// supplies them.
	/// </summary>
	[DebuggerDisplay("{Title,nq}")]
	public class Channel
	{
		/// <summary>The title of the channel.</summary>
		[Child]
		[Alias("title", typeof(string), false)]
		public string Title { get; set; }

		/// <summary>The description of the channel.</summary>
		[Child]
		[Alias("description", typeof(string), false)]
		public string Description { get; set; }

		/// <summary>List of items in the channel</summary>
		[MixedCollection]
		public List<Item> Items { get; set; }

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Channel()
		{
		}
	}

	/// <summary>
	/// Unlike Channel, the strings start empty and are never null after construction.
	/// </summary>
	[DebuggerDisplay("{Title,nq}")]
	public class Item
	{
		/// <summary>The item's title</summary>
		[Child]
		[Alias("title", typeof(string), false)]
		public string Title { get; set; } = string.Empty;

		/// <summary>The description of the item</summary>
		[Child]
		[Alias("description", typeof(string), false)]
		public string Description { get; set; } = string.Empty;
	}
}
