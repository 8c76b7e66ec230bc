/*
 * Gives each case of the data-link property type union its own nested interface and attaches it to
 * the matching case class, so a caller holding an IPropertyType can test for one case with a type
 * pattern and, for most cases, read its value through IObservableProperty<T> without naming the
 * concrete class. Every case interface derives from IPropertyType. The partial class declarations
 * at the end merge these interfaces into the case classes, whose fields are declared in the state
 * files. Twenty-four cases pair with a value type from IDataLink.Types, and five (RalvaviaText,
 * SlideText, StageMessage, VideoCountdown and VisibilityLink) add only the case marker.
 */
namespace Pro.Entity;

// The case interfaces of the data-link property type union, as IGraphics.Types.IText.UnionCases.cs
// has them for the text unions: each case class implements its own case interface beside the union
// interface its state file names; a case holding a value exposes it the way its class does. The
// ChordChart, ClockText, OutputScreen and TimerText cases get none: their classes name the value
// types unqualified, which a nested case interface of the same name would hide.
partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        partial interface IPropertyType
                        {
                                /// <summary>
                                /// Value types are written with the full global::Pro.Entity path
                                /// throughout this file. Inside IPropertyType, an unqualified name
                                /// such as IChordChart, IFileFeed or ISlideCount would bind to the
                                /// nested case interface of the same name rather than to the value
                                /// type in IDataLink.Types, and the interface would then name
                                /// itself as its own value. AlternateFill's value type is
                                /// IAlternateElementFill, so here the case and value names differ
                                /// and this one would resolve either way.
                                /// </summary>
                                public interface IAlternateFill : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>
                                {
                                }
                                /// <summary>
                                /// The case interface IChordChart and the value interface
                                /// IDataLink.Types.IChordChart are distinct types that share one
                                /// simple name. Outside IPropertyType the simple name resolves by
                                /// the enclosing scope, so write IPropertyType.IChordChart when the
                                /// union case is meant.
                                /// </summary>
                                public interface IChordChart : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>
                                {
                                }
                                /// <summary>
                                /// Like ChordChart, this case's value type shares its simple name.
                                /// A test against IPropertyType.IOutputScreen checks the union
                                /// case, while the value comes through the
                                /// IObservableProperty&lt;IOutputScreen&gt; members the class
                                /// implements.
                                /// </summary>
                                public interface IOutputScreen : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>
                                {
                                }
                                /// <summary>
                                /// AlternateText's value is IAlternateElementText, not a type named
                                /// after the case, so renaming either side only needs this type
                                /// argument kept in step.
                                /// </summary>
                                public interface IAlternateText : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>
                                {
                                }
                                public interface IAudioCountdown : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>
                                {
                                }
                                public interface IAutoAdvanceTimeRemaining : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>
                                {
                                }
                                public interface ICaptureStatusColor : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>
                                {
                                }
                                /// <summary>
                                /// Its value, IDataLink.Types.ICaptureStatusText, is the type whose
                                /// nested ElapsedTime and StatusText classes carry their own map,
                                /// scheduler and change-sink fields.
                                /// </summary>
                                public interface ICaptureStatusText : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>
                                {
                                }
                                public interface IFileFeed : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>
                                {
                                }
                                public interface IGroupColor : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>
                                {
                                }
                                public interface IGroupName : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>
                                {
                                }
                                public interface IPcoLive : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPcoLive>
                                {
                                }
                                /// <summary>
                                /// PlaybackMarkerColor is the one case whose value type is not
                                /// named after it: it exposes an IPlaybackMarkerIdentifier,
                                /// matching the
                                /// ComplexObservableProperty&lt;IPlaybackMarkerIdentifier&gt; field
                                /// its class holds. A reader expecting a color value gets an
                                /// identifier.
                                /// </summary>
                                public interface IPlaybackMarkerColor : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>
                                {
                                }
                                public interface IPlaybackMarkerText : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>
                                {
                                }
                                public interface IPlaylistItem : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>
                                {
                                }
                                public interface IPresentation : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>
                                {
                                }
                                public interface IPresentationNotes : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>
                                {
                                }
                                /// <summary>
                                /// A case that derives only from IPropertyType carries no value
                                /// through this interface. Code matching RalvaviaText learns only
                                /// which case it has, and any data it needs must come from the
                                /// concrete class.
                                /// </summary>
                                public interface IRalvaviaText : IPropertyType
                                {
                                }
                                public interface IRssFeed : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed>
                                {
                                }
                                public interface ISlideCount : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>
                                {
                                }
                                public interface ISlideImage : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>
                                {
                                }
                                public interface ISlideLabelColor : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>
                                {
                                }
                                public interface ISlideLabelText : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>
                                {
                                }
                                /// <summary>
                                /// SlideText is a marker case with no value type, unlike
                                /// SlideLabelText and SlideImage above.
                                /// </summary>
                                public interface ISlideText : IPropertyType
                                {
                                }
                                /// <summary>
                                /// StageMessage is likewise a marker only.
                                /// </summary>
                                public interface IStageMessage : IPropertyType
                                {
                                }
                                public interface ITimecodeStatus : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>
                                {
                                }
                                public interface ITimecodeText : IPropertyType, global::Pro.Entity.Properties.IObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>
                                {
                                }
                                /// <summary>
                                /// Unlike AudioCountdown, which exposes IAudioCountdown,
                                /// VideoCountdown is a marker only, so the two countdown cases
                                /// cannot share one IObservableProperty-based path.
                                /// </summary>
                                public interface IVideoCountdown : IPropertyType
                                {
                                }
                                /// <summary>
                                /// VisibilityLink adds no value type here even though
                                /// IDataLink.Types.IVisibilityLink has its own nested condition
                                /// types, so code that needs those conditions must go through the
                                /// concrete class. The partial classes below only attach each case
                                /// interface. Whatever members IObservableProperty&lt;T&gt;
                                /// declares must already be implemented by the class for that T, so
                                /// changing a type argument above means changing the class's value
                                /// type too.
                                /// </summary>
                                public interface IVisibilityLink : IPropertyType
                                {
                                }
                                partial class AlternateFill : IAlternateFill
                                {
                                }
                                partial class ChordChart : IChordChart
                                {
                                }
                                partial class OutputScreen : IOutputScreen
                                {
                                }
                                partial class AlternateText : IAlternateText
                                {
                                }
                                partial class AudioCountdown : IAudioCountdown
                                {
                                }
                                partial class AutoAdvanceTimeRemaining : IAutoAdvanceTimeRemaining
                                {
                                }
                                partial class CaptureStatusColor : ICaptureStatusColor
                                {
                                }
                                partial class CaptureStatusText : ICaptureStatusText
                                {
                                }
                                partial class FileFeed : IFileFeed
                                {
                                }
                                partial class GroupColor : IGroupColor
                                {
                                }
                                partial class GroupName : IGroupName
                                {
                                }
                                partial class PcoLive : IPcoLive
                                {
                                }
                                partial class PlaybackMarkerColor : IPlaybackMarkerColor
                                {
                                }
                                partial class PlaybackMarkerText : IPlaybackMarkerText
                                {
                                }
                                partial class PlaylistItem : IPlaylistItem
                                {
                                }
                                partial class Presentation : IPresentation
                                {
                                }
                                partial class PresentationNotes : IPresentationNotes
                                {
                                }
                                partial class RalvaviaText : IRalvaviaText
                                {
                                }
                                partial class RssFeed : IRssFeed
                                {
                                }
                                partial class SlideCount : ISlideCount
                                {
                                }
                                partial class SlideImage : ISlideImage
                                {
                                }
                                partial class SlideLabelColor : ISlideLabelColor
                                {
                                }
                                partial class SlideLabelText : ISlideLabelText
                                {
                                }
                                partial class SlideText : ISlideText
                                {
                                }
                                partial class StageMessage : IStageMessage
                                {
                                }
                                partial class TimecodeStatus : ITimecodeStatus
                                {
                                }
                                partial class TimecodeText : ITimecodeText
                                {
                                }
                                partial class VideoCountdown : IVideoCountdown
                                {
                                }
                                partial class VisibilityLink : IVisibilityLink
                                {
                                }
                        }
                    }
                }
            }
        }
    }
}
