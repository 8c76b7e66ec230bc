/*
 * Monitor kinds, each tagged with a display description and a pair of image names.
 */
using System.ComponentModel;
using Pro.Localization.Services;

namespace ProPresenter.Controller.Monitors;

public enum MonitorType
{
	[Description("File")]
	[Images("file_feed_32px", "file_feed")]
	FileFeed,

	[Description("RSS Feed")]
	[Images("rss_feed_32px", "rss_feed")]
	RSSFeed,
}
