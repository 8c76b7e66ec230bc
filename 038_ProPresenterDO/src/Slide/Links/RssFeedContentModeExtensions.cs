using Pro.Common.SourceGenerator.Attributes;
using ProtoRSSContentType = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.RSSFeed.Types.ContentType;
using EntityRSSContentType = Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed.Types.ContentType;

namespace ProPresenter.DO.Slide.Links;

[MapEnum( typeof( RssFeedContentMode ),
		  typeof( ProtoRSSContentType ),
		  SourceToDestinationMethodName = "ToProtoRSSContentType",
		  DestinationToSourceMethodName = "ToRssFeedContentMode",
		  UnmatchedSourceNames = new [] { "TextAndDescription", "TextOnly" },
		  UnmatchedDestinationNames = new [] { "TitleAndDescription", "TitleOnly" },
		  DestinationDefaultValue = "TitleAndDescription",
		  SourceDefaultValue = "TextAndDescription" )]
[MapEnum( typeof( RssFeedContentMode ),
		  typeof( EntityRSSContentType ),
		  SourceToDestinationMethodName = "ToEntityRssContentType",
		  DestinationToSourceMethodName = "ToRssFeedContentMode",
		  UnmatchedSourceNames = new [] { "TextAndDescription", "TextOnly" },
		  UnmatchedDestinationNames = new [] { "TitleAndDescription", "TitleOnly" },
		  DestinationDefaultValue = "TitleAndDescription",
		  SourceDefaultValue = "TextAndDescription" )]
public static partial class RssFeedContentModeExtensions
{
}
