using Pro.EntityFramework.Impl;

namespace Pro.EntityModels
{
    internal partial class Slide : EntityBase<ISlide>, ISlide
    {
        internal partial interface Types
        {
            internal partial class Element : EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement
            {
                internal partial interface Types
                {
                    internal partial class DataLink : EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink
                    {
                        internal partial interface Types
                        {
                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class TimecodeText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>, ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText
                            {
                                public TimecodeText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.TimecodeText(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        default:
                                            return null;
                                    }
                                }
                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        default:
                                            return null;
                                    }
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class TimecodeStatus : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>, ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus
                            {
                                public TimecodeStatus(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.TimecodeStatus(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        default:
                                            return null;
                                    }
                                }
                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        default:
                                            return null;
                                    }
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class KeyValueText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText>, ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText
                            {
                                public KeyValueText(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.KeyValueText(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "Key": return "key__1";
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "key__1": return "Key";
                                        default:
                                            return null;
                                    }
                                }
                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "Key": return value as string;
                                        default:
                                            return null;
                                    }
                                }
                                public string Key
                                {
                                    get => GetString("Key");
                                    set => SetValue("Key", value);
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class KeyValueFill : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill>, ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill
                            {
                                public KeyValueFill(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.KeyValueFill(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "Key": return "key__1";
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "key__1": return "Key";
                                        default:
                                            return null;
                                    }
                                }
                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "Key": return value as string;
                                        default:
                                            return null;
                                    }
                                }
                                public string Key
                                {
                                    get => GetString("Key");
                                    set => SetValue("Key", value);
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class Zone : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IZone>, ISlide.Types.IElement.Types.IDataLink.Types.IZone
                            {
                                public Zone(bool enableCRDT) : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.Zone(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "Uuid": return "uuid__1";
                                        case "Name": return "name__2";
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "uuid__1": return "Uuid";
                                        case "name__2": return "Name";
                                        default:
                                            return null;
                                    }
                                }
                                protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "Name": return value as string;
                                        case "Uuid": return new UUID(enableCRDT);
                                        default:
                                            return null;
                                    }
                                }
                                public IUUID Uuid
                                {
                                    get => GetEntity<IUUID>("Uuid");
                                    set => SetEntity<IUUID>("Uuid", value);
                                }
                                public string Name
                                {
                                    get => GetString("Name");
                                    set => SetValue("Name", value);
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            public partial class PropertyTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion
                            {
                                public PropertyTypeUnion() : base(ISlide.Types.IElement.Types.IDataLink.Types.IPropertyTypeUnion.PropertyTypeType.None, "__tag")
                                {
                                }
                            
                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "Ticker": return "ticker__1";
                                        case "AlternateText": return "alternate_text__2";
                                        case "TimerText": return "timer_text__3";
                                        case "ClockText": return "clock_text__4";
                                        case "ChordChart": return "chord_chart__5";
                                        case "OutputScreen": return "output_screen__6";
                                        case "PcoLive": return "pco_live__7";
                                        case "AlternateFill": return "alternate_fill__8";
                                        case "VisibilityLink": return "visibility_link__9";
                                        case "SlideText": return "slide_text__10";
                                        case "StageMessage": return "stage_message__11";
                                        case "VideoCountdown": return "video_countdown__12";
                                        case "SlideImage": return "slide_image__13";
                                        case "RalvaviaText": return "ralvavia_text__14";
                                        case "GroupName": return "group_name__15";
                                        case "GroupColor": return "group_color__16";
                                        case "PresentationNotes": return "presentation_notes__17";
                                        case "PlaylistItem": return "playlist_item__18";
                                        case "AutoAdvanceTimeRemaining": return "auto_advance_time_remaining__19";
                                        case "CaptureStatusText": return "capture_status_text__20";
                                        case "CaptureStatusColor": return "capture_status_color__21";
                                        case "SlideCount": return "slide_count__22";
                                        case "AudioCountdown": return "audio_countdown__23";
                                        case "Presentation": return "presentation__24";
                                        case "SlideLabelText": return "slide_Label_Text__25";
                                        case "SlideLabelColor": return "slide_Label_Color__26";
                                        case "RssFeed": return "rss_feed__27";
                                        case "FileFeed": return "file_feed__28";
                                        case "ChordProChart": return "chord_pro_chart__29";
                                        case "PlaybackMarkerText": return "playback_marker_text__30";
                                        case "PlaybackMarkerColor": return "playback_marker_color__32";
                                        case "TimecodeText": return "timecode_text__33";
                                        case "TimecodeStatus": return "timecode_status__34";
                                        case "MessageText": return "message_text__35";
                                        case "KeyValueText": return "key_value_text__36";
                                        case "KeyValueFill": return "key_value_fill__37";
                                        case "Zone": return "zone__38";
                                        default:
                                            throw new System.InvalidOperationException("Unknown property name");
                                    }
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITicker Ticker
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>("Ticker");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITicker>("Ticker", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText AlternateText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>("AlternateText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText>("AlternateText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITimerText TimerText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>("TimerText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimerText>("TimerText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IClockText ClockText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IClockText>("ClockText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IClockText>("ClockText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IChordChart ChordChart
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>("ChordChart");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IChordChart>("ChordChart", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen OutputScreen
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>("OutputScreen");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IOutputScreen>("OutputScreen", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive PcoLive
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>("PcoLive");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>("PcoLive", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill AlternateFill
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>("AlternateFill");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>("AlternateFill", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink VisibilityLink
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>("VisibilityLink");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>("VisibilityLink", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideText SlideText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>("SlideText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>("SlideText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage StageMessage
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>("StageMessage");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>("StageMessage", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown VideoCountdown
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>("VideoCountdown");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>("VideoCountdown", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage SlideImage
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>("SlideImage");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>("SlideImage", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText RalvaviaText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText>("RalvaviaText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICCLIText>("RalvaviaText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IGroupName GroupName
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>("GroupName");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IGroupName>("GroupName", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor GroupColor
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>("GroupColor");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IGroupColor>("GroupColor", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes PresentationNotes
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>("PresentationNotes");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes>("PresentationNotes", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem PlaylistItem
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>("PlaylistItem");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaylistItem>("PlaylistItem", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining AutoAdvanceTimeRemaining
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>("AutoAdvanceTimeRemaining");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAutoAdvanceTimeRemaining>("AutoAdvanceTimeRemaining", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText CaptureStatusText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>("CaptureStatusText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText>("CaptureStatusText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor CaptureStatusColor
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>("CaptureStatusColor");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusColor>("CaptureStatusColor", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount SlideCount
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>("SlideCount");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount>("SlideCount", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown AudioCountdown
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>("AudioCountdown");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown>("AudioCountdown", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPresentation Presentation
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>("Presentation");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPresentation>("Presentation", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText SlideLabelText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>("SlideLabelText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText>("SlideLabelText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor SlideLabelColor
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>("SlideLabelColor");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor>("SlideLabelColor", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed RssFeed
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed>("RssFeed");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IRSSFeed>("RssFeed", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed FileFeed
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>("FileFeed");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed>("FileFeed", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart ChordProChart
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>("ChordProChart");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IChordProChart>("ChordProChart", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText PlaybackMarkerText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>("PlaybackMarkerText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText>("PlaybackMarkerText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier PlaybackMarkerColor
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>("PlaybackMarkerColor");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerIdentifier>("PlaybackMarkerColor", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText TimecodeText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>("TimecodeText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeText>("TimecodeText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus TimecodeStatus
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>("TimecodeStatus");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.ITimecodeStatus>("TimecodeStatus", value);
                                }
                                public IMessage MessageText
                                {
                                    get => GetEntity<IMessage>("MessageText");
                                    set => SetEntity<IMessage>("MessageText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText KeyValueText
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText>("KeyValueText");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueText>("KeyValueText", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill KeyValueFill
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill>("KeyValueFill");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IKeyValueFill>("KeyValueFill", value);
                                }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IZone Zone
                                {
                                    get => GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IZone>("Zone");
                                    set => SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IZone>("Zone", value);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
