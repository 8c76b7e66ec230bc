using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;

namespace Pro.EntityModels
{
    internal partial class Slide : EntityBase<Pro.EntityModels.ISlide>, Pro.EntityModels.ISlide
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
                            internal partial class VisibilityLink : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink
                            {
                                internal partial interface Types
                                {
                                    internal partial class Condition : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition
                                    {
                                        internal partial interface Types
                                        {
                                            internal partial class CaptureSessionVisibility : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility
                                            {
                                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    if (propName == nameof(VisibilityCriterion))
                                                    {
                                                        ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion? val;
                                                        if (value is long vLong)
                                                        {
                                                            val = (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion)(int)vLong;
                                                        }
                                                        else
                                                        {
                                                            val = null;
                                                        }

                                                        return val;
                                                    }
                                                    return null;
                                                }

                                                internal interface Types
                                                {
                                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum CaptureSessionVisibilityCriterion
                                                    {
                                                        Active,
                                                        Inactive
                                                    }
                                                }
                                            }
                                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal class VideoInputVisibility : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility
                                            {
                                                public int VideoInputIndex { get { return GetInt(nameof(VideoInputIndex)); } set { SetValue(nameof(VideoInputIndex), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion VisibilityCriterion { get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion>(nameof(VisibilityCriterion)); } set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion>(nameof(VisibilityCriterion), value); } }

                                                public VideoInputVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoInputVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VideoInputIndex) => "video_input_index__1",
                                                        nameof(VisibilityCriterion) => "visibility_criterion__2",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                protected override string KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "video_input_index__1" => nameof(VideoInputIndex),
                                                        "visibility_criterion__2" => nameof(VisibilityCriterion),
                                                        _ => null
                                                    };
                                                }

                                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(VideoInputIndex) => value is long lVideoInputIndex ? (int?)lVideoInputIndex : null,
                                                        nameof(VisibilityCriterion) => value is long lVisibilityCriterion ? (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility.Types.VideoInputVisibilityCriterion?)(int)lVisibilityCriterion : null,
                                                        _ => null
                                                    };
                                                }

                                                internal interface Types
                                                {
                                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum VideoInputVisibilityCriterion
                                                    {
                                                        Active,
                                                        Inactive
                                                    }
                                                }
                                            }
                                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            public class ConditionTypeUnion : UnionFieldBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion
                                            {
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility ElementVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>(nameof(ElementVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>(nameof(ElementVisibility), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility TimerVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>(nameof(TimerVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>(nameof(TimerVisibility), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility VideoCountdownVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>(nameof(VideoCountdownVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>(nameof(VideoCountdownVisibility), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility CaptureSessionVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>(nameof(CaptureSessionVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>(nameof(CaptureSessionVisibility), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility VideoInputVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>(nameof(VideoInputVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility>(nameof(VideoInputVisibility), value); } }
                                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility AudioCountdownVisibility { get { return GetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>(nameof(AudioCountdownVisibility)); } set { SetEntity<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>(nameof(AudioCountdownVisibility), value); } }

                                                public ConditionTypeUnion()
                                                    : base(ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.None, "__tag")
                                                {
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(ElementVisibility) => "element_visibility__1",
                                                        nameof(TimerVisibility) => "timer_visibility__2",
                                                        nameof(VideoCountdownVisibility) => "video_countdown_visibility__3",
                                                        nameof(CaptureSessionVisibility) => "capture_session_visibility__4",
                                                        nameof(VideoInputVisibility) => "video_input_visibility__5",
                                                        nameof(AudioCountdownVisibility) => "audio_countdown_visibility__6",
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                protected override string KeyToPropName(string key)
                                                {
                                                    return key switch
                                                    {
                                                        "element_visibility__1" => nameof(ElementVisibility),
                                                        "timer_visibility__2" => nameof(TimerVisibility),
                                                        "video_countdown_visibility__3" => nameof(VideoCountdownVisibility),
                                                        "capture_session_visibility__4" => nameof(CaptureSessionVisibility),
                                                        "video_input_visibility__5" => nameof(VideoInputVisibility),
                                                        "audio_countdown_visibility__6" => nameof(AudioCountdownVisibility),
                                                        _ => null
                                                    };
                                                }

                                                protected override ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType PropNameToType(string propName)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(ElementVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.ElementVisibility,
                                                        nameof(TimerVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.TimerVisibility,
                                                        nameof(VideoCountdownVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.VideoCountdownVisibility,
                                                        nameof(CaptureSessionVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.CaptureSessionVisibility,
                                                        nameof(VideoInputVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.VideoInputVisibility,
                                                        nameof(AudioCountdownVisibility) => ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType.AudioCountdownVisibility,
                                                        _ => throw new InvalidOperationException("Unknown property name")
                                                    };
                                                }

                                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    return propName switch
                                                    {
                                                        nameof(ElementVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.ElementVisibility(enableCRDT),
                                                        nameof(TimerVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.TimerVisibility(enableCRDT),
                                                        nameof(VideoCountdownVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility(enableCRDT),
                                                        nameof(CaptureSessionVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility(enableCRDT),
                                                        nameof(VideoInputVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoInputVisibility(enableCRDT),
                                                        nameof(AudioCountdownVisibility) => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility(enableCRDT),
                                                        _ => null
                                                    };
                                                }
                                            }
                                        }
                                    }
                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    public enum VisibilityCriterion
                                    {
                                        All,
                                        Any,
                                        None
                                    }
                                }
                            }
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class SlideText : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText>, ISlide.Types.IElement.Types.IDataLink.Types.ISlideText
                            {
                                public ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType SourceSlide { get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType>(nameof(SourceSlide)); } set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType>(nameof(SourceSlide), value); } }
                                public ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption SourceOption { get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption>(nameof(SourceOption)); } set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption>(nameof(SourceOption), value); } }
                                public bool PreserveNotesFormat { get { return GetBool(nameof(PreserveNotesFormat)); } set { SetValue(nameof(PreserveNotesFormat), value); } }
                                public string NameToMatch { get { return GetString(nameof(NameToMatch)); } set { SetValue(nameof(NameToMatch), value); } }
                                public ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption ElementTextTransform { get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption>(nameof(ElementTextTransform)); } set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption>(nameof(ElementTextTransform), value); } }

                                public SlideText(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.SlideText(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => "source_slide__1",
                                        nameof(SourceOption) => "source_option__2",
                                        nameof(PreserveNotesFormat) => "preserve_notes_format__3",
                                        nameof(NameToMatch) => "name_to_match__4",
                                        nameof(ElementTextTransform) => "element_text_transform__5",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                protected override string KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "source_slide__1" => nameof(SourceSlide),
                                        "source_option__2" => nameof(SourceOption),
                                        "preserve_notes_format__3" => nameof(PreserveNotesFormat),
                                        "name_to_match__4" => nameof(NameToMatch),
                                        "element_text_transform__5" => nameof(ElementTextTransform),
                                        _ => null
                                    };
                                }

                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => value is long lSourceSlide ? (ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType?)(int)lSourceSlide : null,
                                        nameof(SourceOption) => value is long lSourceOption ? (ISlide.Types.IElement.Types.IDataLink.Types.ISlideText.Types.TextSourceOption?)(int)lSourceOption : null,
                                        nameof(PreserveNotesFormat) => value as bool?,
                                        nameof(NameToMatch) => value as string,
                                        nameof(ElementTextTransform) => value is long lElementTextTransform ? (ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementText.Types.TextTransformOption?)(int)lElementTextTransform : null,
                                        _ => null
                                    };
                                }

                                internal interface Types
                                {
                                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    public enum TextSourceOption
                                    {
                                        Text,
                                        Notes,
                                        ElementMatchingName
                                    }
                                }
                            }
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class SlideImage : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage>, ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage
                            {
                                public ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType SourceSlide { get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType>(nameof(SourceSlide)); } set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType>(nameof(SourceSlide), value); } }

                                public SlideImage(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.SlideImage(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => "source_slide__1",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                protected override string KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "source_slide__1" => nameof(SourceSlide),
                                        _ => null
                                    };
                                }

                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(SourceSlide) => value is long lSourceSlide ? (ISlide.Types.IElement.Types.IDataLink.Types.SlideSourceType?)(int)lSourceSlide : null,
                                        _ => null
                                    };
                                }
                            }
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class StageMessage : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage>, ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage
                            {
                                public bool ShouldFlash { get { return GetBool(nameof(ShouldFlash)); } set { SetValue(nameof(ShouldFlash), value); } }
                                public IColor FlashColor { get { return GetEntity<IColor>(nameof(FlashColor)); } set { SetEntity<IColor>(nameof(FlashColor), value); } }

                                public StageMessage(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.StageMessage(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    return propName switch
                                    {
                                        nameof(ShouldFlash) => "should_flash__1",
                                        nameof(FlashColor) => "flash_color__2",
                                        _ => throw new InvalidOperationException("Unknown property name")
                                    };
                                }

                                protected override string KeyToPropName(string key)
                                {
                                    return key switch
                                    {
                                        "should_flash__1" => nameof(ShouldFlash),
                                        "flash_color__2" => nameof(FlashColor),
                                        _ => null
                                    };
                                }

                                protected override object UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    return propName switch
                                    {
                                        nameof(ShouldFlash) => value as bool?,
                                        nameof(FlashColor) => new Color(enableCRDT),
                                        _ => null
                                    };
                                }
                            }
                            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class VideoCountdown : EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown>, ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown
                            {
                                public ITimer.Types.IFormat TimerFormat { get { return GetEntity<ITimer.Types.IFormat>(nameof(TimerFormat)); } set { SetEntity<ITimer.Types.IFormat>(nameof(TimerFormat), value); } }
                                public string TimerFormatString { get { return GetString(nameof(TimerFormatString)); } set { SetValue(nameof(TimerFormatString), value); } }
                                public ICollectionField<ISlide.Types.IElement.Types.IDataLink.Types.IColorTrigger> ColorTriggers { get; }
                                public bool IgnoreLoopingVideos { get { return GetBool(nameof(IgnoreLoopingVideos)); } set { SetValue(nameof(IgnoreLoopingVideos), value); } }
                            }
                        }
                    }
                }
            }
        }
    }
}
