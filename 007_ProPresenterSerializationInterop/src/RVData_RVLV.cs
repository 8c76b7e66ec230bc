/*
 * Adds a live video cue for slides and the element it holds. RVLiveVideoCue has the same behavior,
 * alignment and dateAdded traits as RVMediaCue, but names its element videoElement and its
 * transition transition. It does not implement IPlaylistChild, so it fits a slide's cues but not a
 * playlist node's children. RVLiveVideoElement extends RVImageElement with video and audio source
 * identifiers, a format index and an audio volume.
 */
using System;
using System.Windows;

using Pro.Serialization.Control;

using Pro.SerializationInterop;

namespace ProPresenter.SerializationInterop.RVData {
    public class RVLiveVideoCue : RVCue {
        [ Trait ]
        public RVMediaCueBehaviorType behavior { get; set; }


        [ Trait ]
        public RVAlignment alignment { get; set; }


        [ Trait ]
        public DateTime? dateAdded { get; set; }


        [ Optional ]
        [ Child ]
        public RVLiveVideoElement videoElement { get; set; }


        [ Optional ]
        [ Child ]
        public RVTransition transition { get; set; }
    }


    public class RVLiveVideoElement : RVImageElement {
        [ Trait ]
        public String videoSourceModelName { get; set; }


        [ Trait ]
        public String videoSourceID { get; set; }


        [ Trait ]
        public String videoSourceModelID { get; set; }


        [ Trait ]
        public Int32 videoFormatIndex { get; set; }


        [ Trait ]
        public String audioSourceModelName { get; set; }


        [ Trait ]
        public String audioSourceID { get; set; }


        [ Trait ]
        public String audioSourceModelID { get; set; }


        [ Trait ]
        public Single audioVolume { get; set; }
    }
}
