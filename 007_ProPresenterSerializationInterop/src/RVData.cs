/*
 * Declares the playlist and presentation object model as plain classes of auto-properties, each
 * tagged with Pro.Serialization.Control attributes: Trait for simple values, Child for one nested
 * object, Collection for lists, and Optional where a member may be absent. A playlist document
 * owns one RVPlaylistNode. That node's children list mixes nested nodes and cues through
 * IPlaylistChild, and KnownTypes names the concrete classes each polymorphic member accepts.
 * RVDisplaySlide holds cues derived from the abstract RVCue. RVPCOPlan, item and attachment
 * instead map every member to a snake_case name through Alias, and StaticHeader adds fixed type
 * markers.
 */
namespace ProPresenter.SerializationInterop.RVData {
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows;
    using Pro.Serialization.Control;
    using Pro.Common.Mathematics;

    using Pro.SerializationInterop;
    using Pro.SerializationInterop.RVProtoData;

    /// <summary>
    /// Top of a playlist: a version number, optional os and build strings, an optional tag list,
    /// and an optional root node. The whole node and cue tree hangs from that root, so a document
    /// without one carries only metadata and tags.
    /// </summary>
    public class RVPlaylistDocument {
        /// <summary>
        /// The only member not marked Optional, so every playlist document is expected to carry it.
        /// </summary>
        [ Trait ]
        public Int32 versionNumber { get; set; }


        [ Optional ]
        [ Trait ]
        public String os { get; set; }


        [ Optional ]
        [ Trait ]
        public String buildNumber { get; set; }


        /// <summary>
        /// Single entry point to the tree; nested nodes and cues are reached only through this
        /// node's children, recursively.
        /// </summary>
        [ Optional ]
        [ Child ]
        public RVPlaylistNode rootNode { get; set; }


        [ Optional ]
        [ Collection ]
        public List<RVTag> tags { get; set; }
    }


    /// <summary>
    /// Plan record in which every member carries an Alias, so the property name and the stored name
    /// differ. For example, parentId maps to parent_id, seriesTitle to series_title and updatedAt
    /// to updated_at. No member here is Optional.
    /// </summary>
    public class RVPCOPlan {
        [ Child ]
        [ Alias( "id", typeof( Int32 ) ) ]
        public Int32 id { get; set; }


        [ Child ]
        [ Alias( "parent_id", typeof( Int32 ) ) ]
        public Int32 parentId { get; set; }


        /// <summary>
        /// Besides its alias, this member carries a fixed header pair, type=datetime. The same pair
        /// sits on updated_at in item and in attachment.
        /// </summary>
        [ Child ]
        [ Alias( "updated_at", typeof( DateTime ) ) ]
        [ StaticHeader( "type", "datetime" ) ]
        public DateTime updatedAt { get; set; }


        [ Child ]
        [ Alias( "series_title", typeof( String ) ) ]
        public String seriesTitle { get; set; }


        [ Child ]
        [ Alias( "dates", typeof( String ) ) ]
        public String dates { get; set; }


        /// <summary>
        /// Aliased as items with the fixed header type=array. Each entry is an item, whose
        /// attachments list repeats the same array pattern one level down.
        /// </summary>
        [ Collection ]
        [ Alias( "items", typeof( item ) ) ]
        [ StaticHeader( "type", "array" ) ]
        public List<item> items { get; set; }
    }


    /// <summary>
    /// One entry of a plan. It shares the id, parent_id and updated_at aliases with RVPCOPlan and
    /// attachment, and adds a title, a service_id, a wrapped item type and an attachment array.
    /// </summary>
    public class item {
        [ Child ]
        [ Alias( "id", typeof( Int32 ) ) ]
        public Int32 id { get; set; }


        /// <summary>
        /// Named parentID here but parentId in RVPCOPlan and attachment. All three map to the same
        /// alias, parent_id, so the stored name does not depend on the property's casing.
        /// </summary>
        [ Child ]
        [ Alias( "parent_id", typeof( Int32 ) ) ]
        public Int32 parentID { get; set; }


        [ Child ]
        [ Alias( "updated_at", typeof( DateTime ) ) ]
        [ StaticHeader( "type", "datetime" ) ]
        public DateTime updatedAt { get; set; }


        [ Child ]
        [ Alias( "title", typeof( String ) ) ]
        public String title { get; set; }


        /// <summary>
        /// The enum is reached through the RVDataPCOItemType wrapper, where it is a Trait, rather
        /// than being a direct Child value of this item.
        /// </summary>
        [ Child ]
        [ Alias( "itemType", typeof( RVDataPCOItemType ) ) ]
        public RVDataPCOItemType itemType { get; set; }


        [ Child ]
        [ Alias( "service_id", typeof( Int32 ) ) ]
        public Int32 serviceID { get; set; }


        [ Collection ]
        [ Alias( "attachments", typeof( attachment ) ) ]
        [ StaticHeader( "type", "array" ) ]
        public List<attachment> attachments { get; set; }
    }

    /// <summary>
    /// Wrapper whose only member is the RVPCOItemType enum, tagged Trait, so item can hold it as a
    /// Child object.
    /// </summary>
    public class RVDataPCOItemType {
        [ Trait ]
        public RVPCOItemType itemType { get; set; }
    }

    /// <summary>
    /// File attached to a plan item. url is the only Optional member across RVPCOPlan, item and
    /// attachment.
    /// </summary>
    public class attachment {
        [ Child ]
        [ Alias( "id", typeof( Int32 ) ) ]
        public Int32 id { get; set; }


        [ Child ]
        [ Alias( "parent_id", typeof( Int32 ) ) ]
        public Int32 parentId { get; set; }


        [ Child ]
        [ Alias( "updated_at", typeof( DateTime ) ) ]
        [ StaticHeader( "type", "datetime" ) ]
        public DateTime updatedAt { get; set; }


        [ Child ]
        [ Alias( "filename", typeof( String ) ) ]
        public String filename { get; set; }


        [ Child ]
        [ Optional ]
        [ Alias( "url", typeof( String ) ) ]
        public String url { get; set; }


        /// <summary>
        /// Stored as an Int32 under needs_update, not as a Boolean.
        /// </summary>
        [ Child ]
        [ Alias( "needs_update", typeof( Int32 ) ) ]
        public Int32 needsUpdate { get; set; }
    }


    /// <summary>
    /// Tree node that is itself an IPlaylistChild, so nodes nest inside other nodes' children
    /// lists. KnownTypes limits children to nested nodes, PCO playlist nodes, document, header,
    /// media, audio and web browser cues, and three PCO plan item cue classes.
    /// </summary>
    public class RVPlaylistNode : IPlaylistChild {
        /// <summary>
        /// Carries no serialization attribute and returns the constant Node. RVPCOPlaylistNode
        /// inherits it unchanged, so both node classes report Node while every cue class reports
        /// Cue.
        /// </summary>
        public PlaylistChildType ChildType
        {
            get
            {
                return PlaylistChildType.Node;
            }
        }

        [ Trait ]
        public Guid UUID { get; set; }


        [ Trait ]
        public String displayName { get; set; }


        /// <summary>
        /// Nullable, so a node can hold no modification date rather than a default DateTime.
        /// </summary>
        [ Trait ]
        public DateTime? modifiedDate { get; set; }

        [ Trait ]
        public RVPlaylistType type { get; set; }

        [ Trait ]
        public Boolean isExpanded { get; set; }


        [ Trait ]
        public String smartDirectoryURL { get; set; }


        [ Trait ]
        public RVHotFolderType hotFolderType { get; set; }


        /// <summary>
        /// Optional list of scheduled RVEvent entries, separate from the children tree.
        /// </summary>
        [ Optional ]
        [ Collection ]
        public List<RVEvent> events { get; set; }

        // Filter child values that this class can handle
        [ Optional ]
        [ Collection ]
        [ KnownTypes( typeof( RVPlaylistNode ), typeof( RVPCOPlaylistNode ), typeof( RVDocumentCue ), typeof( RVHeaderCue ), typeof( RVMediaCue ), typeof( RVAudioCue ), typeof( RVWebBrowserCue ), typeof(RVPCOPlanItemCue), typeof ( RVPCOPlanSongItemCue ), typeof (RVPCOPlanMediaItemCue)
            ) ]
        public List<IPlaylistChild> children { get; set; }
    }


    /// <summary>
    /// Playlist node that adds one planCue, which is not marked Optional. It keeps all base node
    /// traits, the children list, and ChildType Node.
    /// </summary>
    public class RVPCOPlaylistNode : RVPlaylistNode {
        [ Child ]
        public RVPCOPlanCue planCue { get; set; }
    }


    /// <summary>
    /// Scheduled entry: a name, a document cue Guid, a nullable date and a repeat type. The cue is
    /// referenced by Guid only; nothing here resolves it to an object.
    /// </summary>
    public class RVEvent {
        [ Trait ]
        public String name { get; set; }


        [ Trait ]
        public Guid documentCueUUID { get; set; }


        [ Trait ]
        public DateTime? date { get; set; }
                

        [ Trait ]
        public RVRepeatType repeatType { get; set; }
    }

    /// <summary>
    /// Root of a presentation file. Fields without Optional are expected on every document; the
    /// RALVAVIA, build and structure fields may be absent.
    /// </summary>
    public class RVPresentationDocument {
        /// <summary>
        /// Guid is a non-nullable struct, so code cannot tell an absent uuid from a present one by
        /// checking for null.
        /// </summary>
        [ Optional ]
        [ Trait ]
        public Guid uuid { get; set; }


        [ Trait ]
        public Int32 versionNumber { get; set; }


        [ Trait ]
        public RVPresentationType docType { get; set; }


        [ Trait ]
        public Int32 width { get; set; }


        [ Trait ]
        public Int32 height { get; set; }


        [ Trait ]
        public Int32 usedCount { get; set; }


        /// <summary>
        /// Stored whether or not drawingBackgroundColor is set; the colour and the flag are
        /// independent traits.
        /// </summary>
        [ Trait ]
        public System.Windows.Media.Color backgroundColor { get; set; }



        [ Trait ]
        public Boolean drawingBackgroundColor { get; set; }


        /// <summary>
        /// This flag is required, while the RALVAVIA string fields further down are all Optional.
        /// </summary>
        [ Trait ]
        public Boolean RALVAVIADisplay { get; set; }


        /// <summary>
        /// Nullable, so an unused presentation can carry no date.
        /// </summary>
        [ Trait ]
        public DateTime? lastDateUsed { get; set; }


        /// <summary>
        /// A bare Guid; no link to the arrangements list is checked here. RVDocumentCue carries a
        /// selectedArrangementID of the same type.
        /// </summary>
        [ Trait ]
        public Guid selectedArrangementID { get; set; }


        [ Trait ]
        public String category { get; set; }


        [ Trait ]
        public String resourcesDirectory { get; set; }


        [ Trait ]
        public String notes { get; set; }


        [ Trait ]
        public String chordChartPath { get; set; }


        /// <summary>
        /// Optional, unlike chordChartPath and resourcesDirectory above, which are plain required
        /// strings.
        /// </summary>
        [ Optional ]
        [ Trait ]
        public String powerPointFilePath { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIAAuthor { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIAArtistCredits { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIASongTitle { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIAPublisher { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIACopyrightYear { get; set; }


        [ Optional ]
        [ Trait ]
        public String RALVAVIASongNumber { get; set; }


        /// <summary>
        /// Same optional os and buildNumber pair as on RVPlaylistDocument.
        /// </summary>
        [ Optional ]
        [ Trait ]
        public String os { get; set; }


        [ Optional ]
        [ Trait ]
        public String buildNumber { get; set; }


        [ Optional ]
        [ Child ]
        public RVBibleReference bibleReference { get; set; }


        [ Optional ]
        [ Child ]
        public RVTimeline timeline { get; set; }


        [ Optional ]
        [ Collection ]
        public List<RVSlideGrouping> groups { get; set; }


        [ Optional ]
        [ Collection ]
        public List<RVSongArrangement> arrangements { get; set; }

        /// <summary>
        /// RVTransition is also the type of selectedTransition on RVDisplaySlide, RVBibleReference
        /// and RVMediaCue.
        /// </summary>
        [ Optional ]
        [ Child ]
        public RVTransition selectedTransition { get; set; }
    }


    /// <summary>
    /// One slide: identity, two colours, an enabled flag, a hot key, a label and notes as traits,
    /// plus optional cues, graphics elements and a transition. Its cues list is typed as RVCue and
    /// accepts the eleven classes named in KnownTypes.
    /// </summary>
    public class RVDisplaySlide {
        [ Trait ]
        public Guid UUID { get; set; }


        [ Trait ]
        public System.Windows.Media.Color backgroundColor { get; set; }


        [ Trait ]
        public System.Windows.Media.Color highlightColor { get; set; }



        [ Trait ]
        public Boolean drawingBackgroundColor { get; set; }


        [ Trait ]
        public Boolean enabled { get; set; }


        [ Trait ]
        public String hotKey { get; set; }


        [ Trait ]
        public String label { get; set; }


        [ Trait ]
        public String chordChartPath { get; set; }


        [ Trait ]
        public String notes { get; set; }


        /// <summary>
        /// UInt32, range 0 to 4294967295, and not nullable, so an absent value cannot be detected
        /// by a null check.
        /// </summary>
        [ Optional ]
        [ Trait ]
        public UInt32 slideNumber { get; set; }


        // Filter child values that this class can handle
        [ Optional ]
        [ Collection ]
        [ KnownTypes( 
            typeof( RVAudioCue ),
            typeof( RVClearCue ),
            typeof( RVLiveVideoCue ),
            typeof( RVMaskCue ),
            typeof( RVMediaCue ),
            typeof( RVMessageCue ),
            typeof( RVMultiScreenCue ),
            typeof( RVPropCue ),
            typeof( RVSlideTimerCue ),
            typeof(RVStageDisplayCue),
            typeof( RVTimerCue ) ) ]
        public List<RVCue> cues { get; set; }


        /// <summary>
        /// Each entry wraps one RVProtoData Graphics element through RVGraphicsElement.
        /// </summary>
        [ Optional ]
        [ Collection ]
        public List<RVGraphicsElement> graphicsElements { get; set; }


        [ Optional ]
        [ Child ]
        public RVTransition selectedTransition { get; set; }
    }


    /// <summary>
    /// Abstract base for the cue classes here: UUID, name, action, enabled flag and two Single time
    /// values. Subclasses add their own traits; RVClearCue adds none.
    /// </summary>
    public abstract class RVCue {
        [ Trait ]
        public Guid UUID { get; set; }


        [ Trait ]
        public String displayName { get; set; }


        [ Trait ]
        public RVCueAction actionType { get; set; }


        [ Trait ]
        public Boolean enabled { get; set; }


        [ Trait ]
        public Single timeStamp { get; set; }


        [ Trait ]
        public Single delayTime { get; set; }
    }
    
    /// <summary>
    /// Implements IPlaylistChild as well as extending RVCue. Both the slide cues list and the
    /// playlist node children list name it in KnownTypes, so it can sit in either.
    /// </summary>
    public class RVAudioCue : RVCue, IPlaylistChild {
        /// <summary>
        /// Constant Cue, the same value every cue class here returns.
        /// </summary>
        public PlaylistChildType ChildType
        {
            get { return PlaylistChildType.Cue; }
        }

        [ Optional ]
        [ Child ]
        public RVAudioElement element { get; set; }
    }

    /// <summary>
    /// Settings for one audio source. The source is a Uri rather than a String path, and audioType
    /// is a raw Int32 rather than an enum.
    /// </summary>
    public class RVAudioElement {
        [ Trait ]
        public Uri source { get; set; }


        [ Trait ]
        public Single volume { get; set; }


        [ Trait ]
        public Single playRate { get; set; }


        [ Trait ]
        public RVPlaybackBehaviorType loopBehavior { get; set; }


        [ Trait ]
        public Int32 audioType { get; set; }


        [ Trait ]
        public Single inPoint { get; set; }


        [ Trait ]
        public Single outPoint { get; set; }


        [ Trait ]
        public String displayName { get; set; }


        [ Trait ]
        public String artist { get; set; }
    }

    /// <summary>
    /// Passage reference. bookIndex and the start and end chapter and verse values are Int16, so
    /// each must fit from -32768 to 32767; no ordering between start and end is checked here.
    /// </summary>
    public class RVBibleReference {
        [ Trait ]
        public String translationAbbreviation { get; set; }


        [ Trait ]
        public String translationName { get; set; }


        [ Trait ]
        public String bookName { get; set; }


        [ Trait ]
        public Int16 bookIndex { get; set; }


        [ Trait ]
        public Int16 chapterStart { get; set; }


        [ Trait ]
        public Int16 chapterEnd { get; set; }


        [ Trait ]
        public Int16 verseStart { get; set; }


        [ Trait ]
        public Int16 verseEnd { get; set; }


        [ Optional ]
        [ Child ]
        public RVTransition selectedTransition { get; set; }
    }

    /// <summary>
    /// Carries only the inherited RVCue traits. It does not implement IPlaylistChild, so it fits a
    /// slide's cues but not a playlist node's children.
    /// </summary>
    public class RVClearCue : RVCue {
    }

    /// <summary>
    /// Timer definition with the same duration, endTime, countDownToTimeFormat and allowOverrun
    /// traits as RVHeaderCue. Here the timer type is named type rather than timerType.
    /// </summary>
    public class RVClock {
        [ Trait ]
        public Guid uuid { get; set; }


        [ Trait ]
        public String name { get; set; }


        /// <summary>
        /// Duration and end time are kept as strings; nothing here parses them.
        /// </summary>
        [ Trait ]
        public String duration { get; set; }


        [ Trait ]
        public String endTime { get; set; }


        [ Trait ]
        public RVTimerType type { get; set; }


        [ Trait ]
        public RVCountDownToTimeFormat countDownToTimeFormat { get; set; }


        [ Trait ]
        public Boolean allowOverrun { get; set; }
    }

    /// <summary>
    /// Abstract base with shared element traits. typeID is a raw Int32, and opacity is Optional but
    /// a non-nullable Single.
    /// </summary>
    public abstract class RVDisplayElement {
        [ Trait ]
        public String displayName { get; set; }


        [ Trait ]
        public Guid UUID { get; set; }


        [ Trait ]
        public Int32 typeID { get; set; }


        [ Trait ]
        public Single displayDelay { get; set; }


        [ Trait ]
        public Boolean locked { get; set; }


        [ Trait ]
        public Boolean persistent { get; set; }


        [ Trait ]
        public Boolean fromTemplate { get; set; }


        [ Optional ]
        [ Trait ]
        public Single opacity { get; set; }
    }


    /// <summary>
    /// Cue that names a presentation by a filePath string and a selectedArrangementID. PCO song,
    /// media and plan item cues also hold one of these.
    /// </summary>
    public class RVDocumentCue : RVCue, IPlaylistChild {
        public PlaylistChildType ChildType
        {
            get { return PlaylistChildType.Cue; }
        }

        [ Trait ]
        public String filePath { get; set; }


        [ Trait ]
        public Guid selectedArrangementID { get; set; }
    }

    /// <summary>
    /// Wrapper whose single member, an RVProtoData Effect preset, is tagged Text rather than Trait
    /// or Child. RVImageElement.effectsPreset uses it.
    /// </summary>
    public class RVEffectsPreset {
        [ Text ]
        public Pro.SerializationInterop.RVProtoData.Effect.Types.Preset preset {
            get;
            set;
        }
    }

    /// <summary>
    /// Wrapper holding one RVProtoData Graphics element under a Text tag, used for
    /// RVDisplaySlide.graphicsElements.
    /// </summary>
    public class RVGraphicsElement {
        [ Text ]
        public Pro.SerializationInterop.RVProtoData.Graphics.Types.Element Element {
            get;
            set;
        }
    }

    /// <summary>
    /// Timer cue for a playlist. It adds timer traits, a colour and the Guid of a timer, and
    /// RVPCOPlanHeaderItemCue wraps one as its headerCue.
    /// </summary>
    public class RVHeaderCue : RVCue, IPlaylistChild {
        public PlaylistChildType ChildType {
            get { return PlaylistChildType.Cue; }
        }

        [ Trait ]
        public String duration { get; set; }


        [ Trait ]
        public String endTime { get; set; }


        [ Trait ]
        public RVTimerType timerType { get; set; }


        [ Trait ]
        public RVCountDownToTimeFormat countDownToTimeFormat { get; set; }


        [ Trait ]
        public Boolean allowOverrun { get; set; }


        [ Trait ]
        public System.Windows.Media.Color color { get; set; }


        [ Trait ]
        public Guid timerUUID { get; set; }
    }


    /// <summary>
    /// Extends RVShapeElement with scaling, flipping, offset and source traits. RVLiveVideoElement
    /// builds on this class.
    /// </summary>
    public class RVImageElement : RVShapeElement {
        [ Trait ]
        public RVScaleBehavior scaleBehavior { get; set; }


        [ Trait ]
        public Boolean flippedHorizontally { get; set; }


        [ Trait ]
        public Boolean flippedVertically { get; set; }


        /// <summary>
        /// scaleSize and imageOffset are Vector2&lt;Double&gt; values from Pro.Common.Mathematics.
        /// </summary>
        [ Trait ]
        public Vector2<Double> scaleSize { get; set; }


        [ Trait ]
        public Vector2<Double> imageOffset { get; set; }


        [ Trait ]
        public String manufactureURL { get; set; }


        [ Trait ]
        public String manufactureName { get; set; }


        [ Trait ]
        public String format { get; set; }


        /// <summary>
        /// Optional, so an image element may carry no effects preset.
        /// </summary>
        [ Optional ]
        [ Child ]
        public RVEffectsPreset effectsPreset { get; set; }
    }


    /// <summary>
    /// Adds only a mask Guid to the base cue traits.
    /// </summary>
    public class RVMaskCue : RVCue {
        [ Trait ]
        public Guid maskUUID { get; set; }
    }

    
    /// <summary>
    /// Like RVAudioCue, it is named in both the slide cues list and the playlist node children
    /// list, so it can appear in either.
    /// </summary>
    public class RVMediaCue : RVCue, IPlaylistChild {
        public PlaylistChildType ChildType {
            get { return PlaylistChildType.Cue; }
        }

        [ Trait ]
        public RVMediaCueBehaviorType behavior { get; set; }


        /// <summary>
        /// Another cue is referenced by Guid only; nothing here resolves it.
        /// </summary>
        [ Trait ]
        public Guid nextCueUUID { get; set; }


        [ Trait ]
        public RVAlignment alignment { get; set; }


        [ Trait ]
        public DateTime? dateAdded { get; set; }


        /// <summary>
        /// A single string, whereas RVPlaylistDocument.tags is a List&lt;RVTag&gt;.
        /// </summary>
        [ Trait ]
        public String tags { get; set; }


        /// <summary>
        /// Declared as RVImageElement, with RVVideoElement named in KnownTypes. Code reading the
        /// slot should check whether the object is an RVVideoElement before casting to it.
        /// </summary>
        [ Optional ]
        [ Child ]
        [ KnownTypes( typeof( RVVideoElement ) ) ]
        public RVImageElement element { get; set; }


        [ Optional ]
        [ Child ]
        public RVTransition selectedTransition { get; set; }
    }


    /// <summary>
    /// Message definition. Its components are Escaped strings, and its templatePath is Optional.
    /// </summary>
    public class RVMessage {
        [ Trait ]
        public String title { get; set; }


        [ Trait ]
        public Guid uuid { get; set; }


        [ Trait ]
        public Boolean visibleToNetwork { get; set; }


        [ Trait ]
        public RVTimeToRemoveType timeToRemove { get; set; }


        [ Optional ]
        [ Child ]
        public RVTemplatePath templatePath { get; set; }


        [ Optional ]
        [ Collection ]
        [ Escaped ]
        public List<String> components { get; set; }
    }

    /// <summary>
    /// Adds only a message Guid; RVMessage carries a uuid of the same type.
    /// </summary>
    public class RVMessageCue : RVCue {
        [ Trait ]
        public Guid messageUUID { get; set; }
    }

    /// <summary>
    /// Adds no members to RVStageDisplayCue. The slide cues KnownTypes list still names both
    /// classes separately.
    /// </summary>
    public class RVMultiScreenCue : RVStageDisplayCue {
    }
}
