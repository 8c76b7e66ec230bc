using Pro.Common.SourceGenerator.Attributes;
using SelfEntity = Pro.Entity.ISlide;
using ProtoEnum = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.PCOLive.Types;

namespace ProPresenter.DO.PCO;

[MapEnum(typeof(PCOLiveTheme), typeof(ProtoEnum.Theme), SourceToDestinationMethodName = "ToProtoPCOLiveTheme", DestinationDefaultValue = "PcoliveThemeLight",
         DestinationToSourceMethodName = "ToPCOLiveTheme", SourceDefaultValue = "Light", UnmatchedSourceNames = new[] { "Light", "Dark" }, UnmatchedDestinationNames = new[] { "PcoliveThemeLight", "PcoliveThemeDark" })]
[MapEnum(typeof(PCOLiveTheme), typeof(SelfEntity.Types.IElement.Types.IDataLink.Types.IPcoLive.Types.Theme),
         SourceToDestinationMethodName = "ToEntityPCOLiveTheme", DestinationDefaultValue = "PcoliveThemeLight", DestinationToSourceMethodName = "ToPCOLiveTheme", SourceDefaultValue = "Light", UnmatchedSourceNames = new[] { "Light", "Dark" }, UnmatchedDestinationNames = new[] { "PcoliveThemeLight", "PcoliveThemeDark" })]
public static partial class PCOLiveThemeExtensions;
