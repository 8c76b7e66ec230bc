using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.Common;

namespace Pro.EntityModels {
internal partial class Slide : EntityBase<ISlide>, ISlide {
    internal partial interface Types {
        internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement {
            internal partial interface Types {
                internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink {
                    internal partial interface Types {
                        internal partial class VideoCountdown : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>, ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown {
                            public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource VideoCountdownSource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource>("VideoCountdownSource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource>("VideoCountdownSource", value); }
                            }

                            public VideoCountdown(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VideoCountdown(enableCRDT)) {
                                this.ColorTriggers = this.CreateCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>("ColorTriggers");
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "TimerFormat": return "timer_format__1";
                                    case "TimerFormatString": return "timer_format_string__2";
                                    case "ColorTriggers": return "color_triggers__3";
                                    case "IgnoreLoopingVideos": return "ignore_looping_videos__4";
                                    case "VideoCountdownSource": return "video_countdown_source__5";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "timer_format__1": return "TimerFormat";
                                    case "timer_format_string__2": return "TimerFormatString";
                                    case "color_triggers__3": return "ColorTriggers";
                                    case "ignore_looping_videos__4": return "IgnoreLoopingVideos";
                                    case "video_countdown_source__5": return "VideoCountdownSource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "TimerFormat": return new Timer.Types.Format(enableCRDT);
                                    case "TimerFormatString": return value as string;
                                    case "ColorTriggers": return new Slide.Types.Element.Types.DataLink.Types.ColorTrigger(enableCRDT);
                                    case "IgnoreLoopingVideos": return value as bool?;
                                    case "VideoCountdownSource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown.Types.VideoCountdownSource)l : null;
                                    default: return null;
                                }
                            }

                            internal interface Types {
                                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum VideoCountdownSource {
                                    Presentation = 0,
                                    Announcement = 1,
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class AudioCountdown : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>, ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown {
                            public ITimer.Types.IFormat TimerFormat { get { return GetEntity<ITimer.Types.IFormat>("TimerFormat"); } set { SetEntity<ITimer.Types.IFormat>("TimerFormat", value); } }
                            public string TimerFormatString { get { return GetString("TimerFormatString"); } set { SetValue("TimerFormatString", value); } }
                            public ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
                            public bool IgnoreLoopingAudio { get { return GetBool("IgnoreLoopingAudio"); } set { SetValue("IgnoreLoopingAudio", value); } }

                            public AudioCountdown(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.AudioCountdown(enableCRDT)) {
                                this.ColorTriggers = this.CreateCollection<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger>("ColorTriggers");
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "TimerFormat": return "timer_format__1";
                                    case "TimerFormatString": return "timer_format_string__2";
                                    case "ColorTriggers": return "color_triggers__3";
                                    case "IgnoreLoopingAudio": return "ignore_looping_audio__4";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "timer_format__1": return "TimerFormat";
                                    case "timer_format_string__2": return "TimerFormatString";
                                    case "color_triggers__3": return "ColorTriggers";
                                    case "ignore_looping_audio__4": return "IgnoreLoopingAudio";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "TimerFormat": return new Timer.Types.Format(enableCRDT);
                                    case "TimerFormatString": return value as string;
                                    case "ColorTriggers": return new Slide.Types.Element.Types.DataLink.Types.ColorTrigger(enableCRDT);
                                    case "IgnoreLoopingAudio": return value as bool?;
                                    default: return null;
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class GroupName : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>, ISlide.Types.IElement.Types.IDataLink.Types.IGroupName {
                            public ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType Groupsource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>("Groupsource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>("Groupsource", value); }
                            }

                            public GroupName(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.GroupName(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "Groupsource": return "groupSource__1";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "groupSource__1": return "Groupsource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "Groupsource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType)l : null;
                                    default: return null;
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class GroupColor : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>, ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor {
                            public ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType Groupsource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>("Groupsource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType>("Groupsource", value); }
                            }

                            public GroupColor(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.GroupColor(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "Groupsource": return "groupSource__1";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "groupSource__1": return "Groupsource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "Groupsource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.GroupSourceType)l : null;
                                    default: return null;
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class SlideLabelText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText {
                            public ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource SlideLabelSource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource>("SlideLabelSource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource>("SlideLabelSource", value); }
                            }

                            public SlideLabelText(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.SlideLabelText(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "SlideLabelSource": return "slide_label_source__1";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "slide_label_source__1": return "SlideLabelSource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "SlideLabelSource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource)l : null;
                                    default: return null;
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class SlideLabelColor : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>, ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor {
                            public ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource SlideLabelSource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource>("SlideLabelSource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource>("SlideLabelSource", value); }
                            }

                            public SlideLabelColor(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.SlideLabelColor(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "SlideLabelSource": return "slide_label_source__1";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "slide_label_source__1": return "SlideLabelSource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "SlideLabelSource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.SlideLabelSource)l : null;
                                    default: return null;
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class PresentationNotes : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>, ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes {
                            public PresentationNotes(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PresentationNotes(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                    throw new System.InvalidOperationException("Unknown property name");
                                }

                            protected override string KeyToPropName(string key) {
                                    return null;
                                }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                    return null;
                                }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class Presentation : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>, ISlide.Types.IElement.Types.IDataLink.Types.IPresentation {
                            public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource PresentationSource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource>("PresentationSource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource>("PresentationSource", value); }
                            }

                            public Presentation(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Presentation(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "PresentationSource": return "presentation_source__1";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "presentation_source__1": return "PresentationSource";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "PresentationSource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.IPresentation.Types.PresentationSource)l : null;
                                    default: return null;
                                }
                            }

                            internal interface Types {
                                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum PresentationSource {
                                    Presentation = 0,
                                    Announcement = 1,
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class PlaylistItem : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>, ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem {
                            public ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType Playlistitemsource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType>("Playlistitemsource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType>("Playlistitemsource", value); }
                            }
                            public bool Showarrangement { get { return GetBool("Showarrangement"); } set { SetValue("Showarrangement", value); } }

                            public PlaylistItem(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.PlaylistItem(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "Playlistitemsource": return "playlistItemSource__1";
                                    case "Showarrangement": return "showArrangement__2";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "playlistItemSource__1": return "Playlistitemsource";
                                    case "showArrangement__2": return "Showarrangement";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "Playlistitemsource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem.Types.PlaylistItemSourceType)l : null;
                                    case "Showarrangement": return value as bool?;
                                    default: return null;
                                }
                            }

                            internal interface Types {
                                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum PlaylistItemSourceType {
                                    Current = 0,
                                    Next = 1,
                                    CurrentHeader = 2,
                                    NextHeader = 3,
                                    ParentPlaylist = 4,
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal class AutoAdvanceTimeRemaining : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>, ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining {
                            public ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource AutoAdvanceSource {
                                get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource>("AutoAdvanceSource"); }
                                set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource>("AutoAdvanceSource", value); }
                            }
                            public ITimer.Types.IFormat TimerFormat { get { return GetEntity<ITimer.Types.IFormat>("TimerFormat"); } set { SetEntity<ITimer.Types.IFormat>("TimerFormat", value); } }

                            public AutoAdvanceTimeRemaining(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.AutoAdvanceTimeRemaining(enableCRDT)) {
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "AutoAdvanceSource": return "auto_advance_source__1";
                                    case "TimerFormat": return "timer_format__2";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }

                            protected override string KeyToPropName(string key) {
                                switch (key) {
                                    case "auto_advance_source__1": return "AutoAdvanceSource";
                                    case "timer_format__2": return "TimerFormat";
                                    default: return null;
                                }
                            }

                            protected override object UpliftValue(string propName, object value, bool enableCRDT) {
                                switch (propName) {
                                    case "AutoAdvanceSource": return value is long l ? (ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining.Types.AutoAdvanceSource)l : null;
                                    case "TimerFormat": return new Timer.Types.Format(enableCRDT);
                                    default: return null;
                                }
                            }

                            internal interface Types {
                                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                public enum AutoAdvanceSource {
                                    Presentation = 0,
                                    Announcement = 1,
                                }
                            }
                        }

                        [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        internal partial class CaptureStatusText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText {
                            public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion TextType { get; }

                            public CaptureStatusText(bool enableCRDT): base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.CaptureStatusText(enableCRDT)) {
                                this.TextType = this.CreateUnion<Slide.Types.Element.Types.DataLink.Types.CaptureStatusText.Types.TextTypeUnion, ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextTypeUnion.TextTypeType>("TextType");
                                FinalizeSetup();
                            }

                            protected override string PropNameToKey(string propName) {
                                switch (propName) {
                                    case "TextType": return "TextType__union";
                                    default: throw new System.InvalidOperationException("Unknown property name");
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
}
