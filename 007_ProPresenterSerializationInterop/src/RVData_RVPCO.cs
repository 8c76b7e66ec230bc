/*
 * Defines cues for plans placed in a playlist. RVPCOPlanCue holds the RVPCOPlan record and a list
 * of item cues. Each item cue derives from RVPCOPlanItemCueBase, which supplies ChildType Cue and
 * the aliased plan item. Each subclass fixes PCOItemType as a constant, independent of any value
 * read into planItem. Song items add an optional document cue, media and plan items add optional
 * media and document cues, and header items add a required header cue. RVPCOSongSequence is a
 * standalone id and name pair.
 */
namespace ProPresenter.SerializationInterop.RVData {
    using System;
    using System.Collections.Generic;
    using System.Windows;

    using Pro.Serialization.Control;

    using Pro.SerializationInterop;

    public class RVPCOPlanCue : RVCue, IPlaylistChild {
        public PlaylistChildType ChildType {
            get { return PlaylistChildType.Cue; }
        }

        [ Trait ]
        public Boolean isOffline { get; set; }


        [ Trait ]
        public DateTime? lastUpdated { get; set; }


        /// <summary>
        /// Typed as IPlaylistChild. KnownTypes names all four item cue classes, including
        /// RVPCOPlanHeaderItemCue.
        /// </summary>
        [ Optional ]
        [ Collection ]
        [ KnownTypes( typeof ( RVPCOPlanHeaderItemCue ), typeof( RVPCOPlanSongItemCue ), typeof( RVPCOPlanMediaItemCue ), typeof( RVPCOPlanItemCue ) ) ]
        public List<IPlaylistChild> itemCues { get; set; }


        /// <summary>
        /// Unlike itemCues, this member is not Optional. Its Alias passes an extra true argument,
        /// as planItem's does.
        /// </summary>
        [ Child ]
        [ Alias( "plan", typeof( RVPCOPlan ), true ) ]
        public RVPCOPlan plan { get; set; }
    }

    public abstract class RVPCOPlanItemCueBase : RVCue, IPlaylistChild {

        public PlaylistChildType ChildType {
            get { return PlaylistChildType.Cue; }
        }

        // See RVPCOItemType for valid values
        public abstract RVPCOItemType PCOItemType { get; }

        [ Child ]
        [ Alias( "item", typeof( item ), true ) ]
        public item planItem { get; set; }
    }

    public class RVPCOPlanSongItemCue : RVPCOPlanItemCueBase {
        public override RVPCOItemType PCOItemType
        {
            get { return RVPCOItemType.Song; }
        }

        [ Child ]
        [ Optional ]
        public RVDocumentCue documentCue { get; set; }
    }


    public class RVPCOPlanMediaItemCue : RVPCOPlanItemCueBase {
        public override RVPCOItemType PCOItemType
        {
            get { return RVPCOItemType.Media; }
        }

        [ Child ]
        [ Optional ]
        public RVMediaCue mediaCue { get; set; }


        [ Child ]
        [ Optional ]
        public RVDocumentCue documentCue { get; set; }
    }

    /// <summary>
    /// Concrete class for items of type Plan. It is also named directly in RVPlaylistNode's
    /// children KnownTypes list.
    /// </summary>
    public class RVPCOPlanItemCue : RVPCOPlanItemCueBase {
        public override RVPCOItemType PCOItemType
        {
            get { return RVPCOItemType.Plan; }
        }

        [ Child ]
        [ Optional ]
        public RVMediaCue mediaCue { get; set; }


        [ Child ]
        [ Optional ]
        public RVDocumentCue documentCue { get; set; }
    }

    public class RVPCOPlanHeaderItemCue : RVPCOPlanItemCueBase {
        public override RVPCOItemType PCOItemType {
            get { return RVPCOItemType.Header; }
        }
        
        [ Child ]
        public RVHeaderCue headerCue { get; set; }
    }    

    public class RVPCOSongSequence {
        [ Trait ]
        public Int32 id { get; set; }


        [ Trait ]
        public String sequenceName { get; set; }
    }
}
