using System;

namespace Pro.EntityModels
{
    internal partial class Slide : Pro.EntityFramework.Impl.EntityBase<ISlide>, ISlide
    {
        internal partial interface Types
        {
            internal partial class Element : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement>, ISlide.Types.IElement
            {
                internal partial interface Types
                {
                    internal partial class DataLink : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink>, ISlide.Types.IElement.Types.IDataLink
                    {
                        internal partial interface Types
                        {
                            internal partial class PCOLive : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive>, ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive
                            {
                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "Theme": return "theme__2";
                                        case "CountdownType": return "countdown_type__3";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "theme__2": return "Theme";
                                        case "countdown_type__3": return "CountdownType";
                                    }
                                    return null;
                                }

                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "Theme":
                                            if (value is long l0)
                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.Theme)(int)l0;
                                            return null;
                                        case "CountdownType":
                                            if (value is long l1)
                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IPCOLive.Types.CountdownType)(int)l1;
                                            return null;
                                    }
                                    return null;
                                }

                                internal interface Types
                                {
                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    public enum CountdownType
                                    {
                                        FullItemLength,
                                        EndItemOnTime,
                                        EndServiceOnTime,
                                    }

                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    public enum Theme
                                    {
                                        PcoliveThemeLight,
                                        PcoliveThemeDark,
                                    }
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal class AlternateElementFill : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill>, ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill
                            {
                                public IUUID? OtherElementUuid
                                {
                                    get { return GetEntity<IUUID>("OtherElementUuid"); }
                                    set { SetEntity("OtherElementUuid", value); }
                                }

                                public string? OtherElementName
                                {
                                    get { return GetString("OtherElementName"); }
                                    set { SetValue("OtherElementName", value); }
                                }

                                public AlternateElementFill(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.AlternateElementFill(enableCRDT))
                                {
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "OtherElementUuid": return "other_element_uuid__1";
                                        case "OtherElementName": return "other_element_name__2";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "other_element_uuid__1": return "OtherElementUuid";
                                        case "other_element_name__2": return "OtherElementName";
                                    }
                                    return null;
                                }

                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "OtherElementUuid": return new UUID(enableCRDT);
                                        case "OtherElementName": return value as string;
                                    }
                                    return null;
                                }
                            }

                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                            internal partial class VisibilityLink : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink
                            {
                                public ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion VisibilityCriterion
                                {
                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion>("VisibilityCriterion"); }
                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion>("VisibilityCriterion", value); }
                                }

                                public Pro.EntityFramework.ICollectionField<Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition> Conditions { get; }

                                public VisibilityLink(bool enableCRDT)
                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink(enableCRDT))
                                {
                                    Conditions = CreateCollection<Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>("Conditions");
                                    FinalizeSetup();
                                }

                                protected override string PropNameToKey(string propName)
                                {
                                    switch (propName)
                                    {
                                        case "VisibilityCriterion": return "visibility_criterion__1";
                                        case "Conditions": return "conditions__2";
                                    }
                                    throw new InvalidOperationException("Unknown property name");
                                }

                                protected override string? KeyToPropName(string key)
                                {
                                    switch (key)
                                    {
                                        case "visibility_criterion__1": return "VisibilityCriterion";
                                        case "conditions__2": return "Conditions";
                                    }
                                    return null;
                                }

                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                {
                                    switch (propName)
                                    {
                                        case "VisibilityCriterion":
                                            if (value is long l0)
                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion)(int)l0;
                                            return null;
                                        case "Conditions":
                                            return new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition(enableCRDT);
                                    }
                                    return null;
                                }

                                internal partial interface Types
                                {
                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                    internal partial class Condition : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition
                                    {
                                        public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion ConditionType { get; }

                                        public Condition(bool enableCRDT)
                                            : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition(enableCRDT))
                                        {
                                            ConditionType = CreateUnion<Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.ConditionTypeUnion, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionTypeUnion.ConditionTypeType>("ConditionType");
                                            FinalizeSetup();
                                        }

                                        protected override string PropNameToKey(string propName)
                                        {
                                            switch (propName)
                                            {
                                                case "ConditionType": return "ConditionType__union";
                                            }
                                            throw new InvalidOperationException("Unknown property name");
                                        }

                                        protected override string? KeyToPropName(string key)
                                        {
                                            switch (key)
                                            {
                                                case "ConditionType__union": return "ConditionType";
                                            }
                                            return null;
                                        }

                                        protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                        {
                                            return null;
                                        }

                                        internal partial interface Types
                                        {
                                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal class ElementVisibility : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility
                                            {
                                                public IUUID? OtherElementUuid
                                                {
                                                    get { return GetEntity<IUUID>("OtherElementUuid"); }
                                                    set { SetEntity("OtherElementUuid", value); }
                                                }

                                                public string? OtherElementName
                                                {
                                                    get { return GetString("OtherElementName"); }
                                                    set { SetValue("OtherElementName", value); }
                                                }

                                                public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion VisibilityCriterion
                                                {
                                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion>("VisibilityCriterion"); }
                                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion>("VisibilityCriterion", value); }
                                                }

                                                public ElementVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.ElementVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "OtherElementUuid": return "other_element_uuid__1";
                                                        case "OtherElementName": return "other_element_name__2";
                                                        case "VisibilityCriterion": return "visibility_criterion__3";
                                                    }
                                                    throw new InvalidOperationException("Unknown property name");
                                                }

                                                protected override string? KeyToPropName(string key)
                                                {
                                                    switch (key)
                                                    {
                                                        case "other_element_uuid__1": return "OtherElementUuid";
                                                        case "other_element_name__2": return "OtherElementName";
                                                        case "visibility_criterion__3": return "VisibilityCriterion";
                                                    }
                                                    return null;
                                                }

                                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "OtherElementUuid": return new UUID(enableCRDT);
                                                        case "OtherElementName": return value as string;
                                                        case "VisibilityCriterion":
                                                            if (value is long l0)
                                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IElementVisibility.Types.ElementVisibilityCriterion)(int)l0;
                                                            return null;
                                                    }
                                                    return null;
                                                }

                                                internal interface Types
                                                {
                                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum ElementVisibilityCriterion
                                                    {
                                                        HasText,
                                                        HasNoText,
                                                    }
                                                }
                                            }

                                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal class TimerVisibility : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility
                                            {
                                                public IUUID? TimerUuid
                                                {
                                                    get { return GetEntity<IUUID>("TimerUuid"); }
                                                    set { SetEntity("TimerUuid", value); }
                                                }

                                                public string? TimerName
                                                {
                                                    get { return GetString("TimerName"); }
                                                    set { SetValue("TimerName", value); }
                                                }

                                                public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion VisibilityCriterion
                                                {
                                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion>("VisibilityCriterion"); }
                                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion>("VisibilityCriterion", value); }
                                                }

                                                public TimerVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.TimerVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "TimerUuid": return "timer_uuid__1";
                                                        case "TimerName": return "timer_name__2";
                                                        case "VisibilityCriterion": return "visibility_criterion__3";
                                                    }
                                                    throw new InvalidOperationException("Unknown property name");
                                                }

                                                protected override string? KeyToPropName(string key)
                                                {
                                                    switch (key)
                                                    {
                                                        case "timer_uuid__1": return "TimerUuid";
                                                        case "timer_name__2": return "TimerName";
                                                        case "visibility_criterion__3": return "VisibilityCriterion";
                                                    }
                                                    return null;
                                                }

                                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "TimerUuid": return new UUID(enableCRDT);
                                                        case "TimerName": return value as string;
                                                        case "VisibilityCriterion":
                                                            if (value is long l0)
                                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ITimerVisibility.Types.TimerVisibilityCriterion)(int)l0;
                                                            return null;
                                                    }
                                                    return null;
                                                }

                                                internal interface Types
                                                {
                                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum TimerVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                    }
                                                }
                                            }

                                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal class VideoCountdownVisibility : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility
                                            {
                                                public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion VisibilityCriterion
                                                {
                                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion>("VisibilityCriterion"); }
                                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion>("VisibilityCriterion", value); }
                                                }

                                                public VideoCountdownVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.VideoCountdownVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "VisibilityCriterion": return "visibility_criterion__1";
                                                    }
                                                    throw new InvalidOperationException("Unknown property name");
                                                }

                                                protected override string? KeyToPropName(string key)
                                                {
                                                    switch (key)
                                                    {
                                                        case "visibility_criterion__1": return "VisibilityCriterion";
                                                    }
                                                    return null;
                                                }

                                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "VisibilityCriterion":
                                                            if (value is long l0)
                                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoCountdownVisibility.Types.VideoCountdownVisibilityCriterion)(int)l0;
                                                            return null;
                                                    }
                                                    return null;
                                                }

                                                internal interface Types
                                                {
                                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum VideoCountdownVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                        Looping,
                                                        NotLooping,
                                                    }
                                                }
                                            }

                                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal class AudioCountdownVisibility : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility
                                            {
                                                public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion VisibilityCriterion
                                                {
                                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion>("VisibilityCriterion"); }
                                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion>("VisibilityCriterion", value); }
                                                }

                                                public AudioCountdownVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.AudioCountdownVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "VisibilityCriterion": return "visibility_criterion__1";
                                                    }
                                                    throw new InvalidOperationException("Unknown property name");
                                                }

                                                protected override string? KeyToPropName(string key)
                                                {
                                                    switch (key)
                                                    {
                                                        case "visibility_criterion__1": return "VisibilityCriterion";
                                                    }
                                                    return null;
                                                }

                                                protected override object? UpliftValue(string propName, object value, bool enableCRDT)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "VisibilityCriterion":
                                                            if (value is long l0)
                                                                return (ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility.Types.AudioCountdownVisibilityCriterion)(int)l0;
                                                            return null;
                                                    }
                                                    return null;
                                                }

                                                internal interface Types
                                                {
                                                    [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                                    public enum AudioCountdownVisibilityCriterion
                                                    {
                                                        HasTimeRemaining,
                                                        HasExpired,
                                                        IsRunning,
                                                        NotRunning,
                                                        Looping,
                                                        NotLooping,
                                                    }
                                                }
                                            }

                                            [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                                            internal partial class CaptureSessionVisibility : Pro.EntityFramework.Impl.EntityBase<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility>, ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility
                                            {
                                                public Pro.EntityModels.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion VisibilityCriterion
                                                {
                                                    get { return GetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion>("VisibilityCriterion"); }
                                                    set { SetEnum<ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.ICaptureSessionVisibility.Types.CaptureSessionVisibilityCriterion>("VisibilityCriterion", value); }
                                                }

                                                public CaptureSessionVisibility(bool enableCRDT)
                                                    : base(enableCRDT, () => new Slide.Types.Element.Types.DataLink.Types.VisibilityLink.Types.Condition.Types.CaptureSessionVisibility(enableCRDT))
                                                {
                                                    FinalizeSetup();
                                                }

                                                protected override string PropNameToKey(string propName)
                                                {
                                                    switch (propName)
                                                    {
                                                        case "VisibilityCriterion": return "visibility_criterion__1";
                                                    }
                                                    throw new InvalidOperationException("Unknown property name");
                                                }

                                                protected override string? KeyToPropName(string key)
                                                {
                                                    switch (key)
                                                    {
                                                        case "visibility_criterion__1": return "VisibilityCriterion";
                                                    }
                                                    return null;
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
        }
    }
}
