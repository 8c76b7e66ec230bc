namespace Pro.EntityModels;

using System.ComponentModel;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using System;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
public partial interface IAction : IEntityObject<IAction>
{
    IUUID Uuid { get; set; }
    string Name { get; set; }
    Types.ILabel Label { get; set; }
    double DelayTime { get; set; }
    bool Isenabled { get; set; }
    Types.ILayerIdentification LayerIdentification { get; set; }
    double Duration { get; set; }
    Types.ActionType Type { get; set; }
    Types.IActionTypeDataUnion ActionTypeData { get; }
    public partial interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum ActionType
        {
            Unknown,
            StageLayout,
            Media,
            Timer,
            Communication,
            Clear,
            Prop,
            Mask,
            Message,
            SocialMedia,
            Multiscreen,
            PresentationSlide,
            ForegroundMedia,
            BackgroundMedia,
            PresentationDocument,
            PropSlide,
            ExternalPresentation = 17,
            AudienceLook,
            AudioInput,
            AudioBinPlaylist,
            MediaBinPlaylist,
            SlideDestination,
            Macro,
            ClearGroup,
            Capture,
            LibraryPlaylist
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IActionTypeDataUnion : IUnionField<Types.IActionTypeDataUnion.ActionTypeDataType>
        {
            [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
            public enum ActionTypeDataType
            {
                None,
                CollectionElement = 16,
                PlaylistItem,
                BlendMode,
                Transition,
                Media,
                DoubleItem,
                Effects,
                Slide,
                Background,
                Timer,
                Clear,
                Stage,
                Prop,
                Mask,
                Message,
                Communication = 32,
                MultiScreen,
                PresentationDocument,
                ExternalPresentation = 36,
                AudienceLook,
                AudioInput,
                SlideDestination,
                Macro,
                ClearGroup,
                TransportControl,
                Capture
            }
            ICollectionElementType CollectionElement { get; set; }
            Types.IPlaylistItemType PlaylistItem { get; set; }
            Types.IBlendModeType BlendMode { get; set; }
            Types.ITransitionType Transition { get; set; }
            Types.IMediaType Media { get; set; }
            Types.IDoubleType DoubleItem { get; set; }
            Types.IEffectsType Effects { get; set; }
            Types.ISlideType Slide { get; set; }
            Types.IBackgroundType Background { get; set; }
            Types.ITimerType Timer { get; set; }
            Types.IClearType Clear { get; set; }
            Types.IStageLayoutType Stage { get; set; }
            Types.IPropType Prop { get; set; }
            Types.IMaskType Mask { get; set; }
            Types.IMessageType Message { get; set; }
            Types.ICommunicationType Communication { get; set; }
            Types.IMultiScreenType MultiScreen { get; set; }
            Types.IDocumentType PresentationDocument { get; set; }
            Types.IExternalPresentationType ExternalPresentation { get; set; }
            Types.IAudienceLookType AudienceLook { get; set; }
            Types.IAudioInputType AudioInput { get; set; }
            Types.ISlideDestinationType SlideDestination { get; set; }
            Types.IMacroType Macro { get; set; }
            Types.IClearGroupType ClearGroup { get; set; }
            Types.ITransportControlType TransportControl { get; set; }
            Types.ICaptureType Capture { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ICaptureType : IEntityObject<IAction.Types.ICaptureType>
        {
            IAction.Types.ICaptureType.Types.ICaptureActionUnion CaptureAction { get; }
            public interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICaptureActionUnion : IUnionField<IAction.Types.ICaptureType.Types.ICaptureActionUnion.CaptureActionType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum CaptureActionType
                    {
                        None,
                        Start,
                        Stop
                    }
                    IAction.Types.ICaptureType.Types.ICaptureStart Start { get; set; }
                    IAction.Types.ICaptureType.Types.ICaptureStop Stop { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICaptureStart : IEntityObject<IAction.Types.ICaptureType.Types.ICaptureStart>
                {
                    ICollectionElementType PresetIdentification { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICaptureStop : IEntityObject<IAction.Types.ICaptureType.Types.ICaptureStop>
                {
                    bool ShowsAlertBeforeStopping { get; set; }
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IAudienceLookType : IEntityObject<Types.IAudienceLookType>
        {
            ICollectionElementType  Identification { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IAudioInputType : IEntityObject<Types.IAudioInputType>
        {
            int Index { get; set; }
            bool OverrideMode { get; set; }
            IAudioInput.Types.IBehaviorMode BehaviorMode { get; set; }
            bool OverrideVolume { get; set; }
            double Volume { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IBackgroundType : IEntityObject<Types.IBackgroundType>
        {
            IBackground Element { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IBlendModeType : IEntityObject<Types.IBlendModeType>
        {
            ILayer.Types.BlendMode BlendMode { get; set; }
            ILayer.Types.IBlending Blend { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IClearGroupType : IEntityObject<Types.IClearGroupType>
        {
            ICollectionElementType  Identification { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IClearType : IEntityObject<IAction.Types.IClearType>
        {
            IAction.Types.IClearType.Types.ClearTargetLayer TargetLayer { get; set; }
            IAction.Types.ContentDestination ContentDestination { get; set; }
            public interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum ClearTargetLayer
                {
                    All,
                    Audio,
                    Background,
                    LiveVideo,
                    Prop,
                    Slide,
                    Logo,
                    Messages,
                    AudioEffects
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum ContentDestination
        {
            Global,
            Announcements
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ICommunicationType : IEntityObject<IAction.Types.ICommunicationType>
        {
            ICollectionElementType DeviceIdentification { get; set; }
            string Format { get; set; }
            string Description { get; set; }
            ICollectionField<IAction.Types.ICommunicationType.Types.ICommand> Commands { get; }
            IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion CommandTypeData { get; }
            public interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICommand : IEntityObject<IAction.Types.ICommunicationType.Types.ICommand>
                {
                    string Name { get; set; }
                    string Value { get; set; }
                    IIntRange ReplacementRange { get; set; }
                    ICollectionField<string> PossibleValues { get; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICommandTypeDataUnion : IUnionField<IAction.Types.ICommunicationType.Types.ICommandTypeDataUnion.CommandTypeDataType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum CommandTypeDataType
                    {
                        None,
                        MidiCommand = 5
                    }
                    IAction.Types.ICommunicationType.Types.IMIDICommand MidiCommand { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IMIDICommand : IEntityObject<IAction.Types.ICommunicationType.Types.IMIDICommand>
                {
                    public interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum State
                        {
                            On,
                            Off
                        }
                    }
                    IAction.Types.ICommunicationType.Types.IMIDICommand.Types.State State { get; set; }
                    uint Channel { get; set; }
                    uint Note { get; set; }
                    uint  Intensity { get; set; }
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IDocumentType : IEntityObject<Types.IDocumentType>
        {
            IUUID SelectedArrangement { get; set; }
            Types.ContentDestination ContentDestination { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IDoubleType : IEntityObject<Types.IDoubleType>
        {
            double Value { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IEffectsType : IEntityObject<Types.IEffectsType>
        {
            ICollectionField<IEffect> Effects { get; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IExternalPresentationType : IEntityObject<Types.IExternalPresentationType>
        {
            IURL Url { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ILabel : IEntityObject<Types.ILabel>
        {
            string Text { get; set; }
            IColor Color { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ILayerIdentification : IEntityObject<Types.ILayerIdentification>
        {
            IUUID Uuid { get; set; }
            string Name { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum LayerType
        {
            Background,
            Foreground,
            Fill,
            Input
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IMacroType : IEntityObject<Types.IMacroType>
        {
            ICollectionElementType  Identification { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IMaskType : IEntityObject<Types.IMaskType>
        {
            ICollectionElementType  Identification { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public partial interface IMediaType : IEntityObject<IAction.Types.IMediaType>
        {
            double TransitionDuration { get; set; }
            IUUID SelectedEffectPresetUuid { get; set; }
            ITransition Transition { get; set; }
            ICollectionField<IEffect> Effects { get; }
            IMedia Element { get; set; }
            LayerType LayerType { get; set; }
            bool AlwaysRetrigger { get; set; }
            ICollectionField<IAction.Types.IMediaType.Types.IPlaybackMarker> Markers { get; }
            IAction.Types.IMediaType.Types.IMediaTypeUnion _MediaType { get; }
            public partial interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum EndBehavior
                {
                    Stop,
                    StopOnBlack,
                    StopOnClear,
                    FadeToBlack,
                    FadeToClear
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IAudio : IEntityObject<IAction.Types.IMediaType.Types.IAudio>
                {
                    public interface Types
                    {
                        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                        public enum MediaActionAudioType
                        {
                            Tune,
                            Sound
                        }
                    }
                    IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior { get; set; }
                    double LoopTime { get; set; }
                    uint TimesToLoop { get; set; }
                    IAction.Types.IMediaType.Types.IAudio.Types.MediaActionAudioType AudioType { get; set; }
                }
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ILiveVideo : Pro.EntityFramework.IEntityObject<IAction.Types.IMediaType.Types.ILiveVideo>
                {
                }
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IImage : Pro.EntityFramework.IEntityObject<IAction.Types.IMediaType.Types.IImage>
                {
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IMediaTypeUnion : IUnionField<IAction.Types.IMediaType.Types.IMediaTypeUnion.MediaTypeType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum MediaTypeType
                    {
                        None,
                        Image = 6,
                        Video,
                        Audio,
                        LiveVideo
                    }
                    IAction.Types.IMediaType.Types.IImage Image { get; set; }
                    IAction.Types.IMediaType.Types.IVideo Video { get; set; }
                    IAction.Types.IMediaType.Types.IAudio Audio { get; set; }
                    IAction.Types.IMediaType.Types.ILiveVideo LiveVideo { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IPlaybackMarker : IEntityObject<IAction.Types.IMediaType.Types.IPlaybackMarker>
                {
                    IUUID Uuid { get; set; }
                    double Time { get; set; }
                    IColor Color { get; set; }
                    string Name { get; set; }
                    ICollectionField<IAction> Actions { get; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IVideo : IEntityObject<IAction.Types.IMediaType.Types.IVideo>
                {
                    IAction.Types.IMediaType.Types.PlaybackBehavior PlaybackBehavior { get; set; }
                    IAction.Types.IMediaType.Types.EndBehavior EndBehavior { get; set; }
                    double LoopTime { get; set; }
                    uint TimesToLoop { get; set; }
                    bool SoftLoop { get; set; }
                    double SoftLoopDuration { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum PlaybackBehavior
                {
                    Stop,
                    Loop,
                    LoopForCount,
                    LoopForTime
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IMessageType : IEntityObject<Types.IMessageType>
        {
            ICollectionElementType MessageIdentificaton { get; set; }
            ICollectionField<IMessage.Types.ITokenValue> Content { get; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IMultiScreenType : IEntityObject<Types.IMultiScreenType>
        {
            ICollectionElementType  Identification { get; set; }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IPlaylistItemType : IEntityObject<Types.IPlaylistItemType>
        {
            IUUID PlaylistUuid { get; set; }
            string PlaylistName { get; set; }
            IUUID ItemUuid { get; set; }
            string ItemName { get; set; }
            bool SelectPlaylist { get; set; }
            bool AlwaysRetrigger { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public partial interface IPropType : IEntityObject<IAction.Types.IPropType>
        {
            ICollectionElementType Identification { get; set; }
            IAction.Types.IPropType.Types.ITriggerTypeUnion TriggerType { get; }
            public partial interface Types
            {

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IPropTrigger : IEntityObject<IAction.Types.IPropType.Types.IPropTrigger>
                {
                    bool AutoClearEnabled { get; set; }
                    bool AutoClearFollowsPropDuration { get; set; }
                    double AutoClearDuration { get; set; }
                }

                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IPropClear : Pro.EntityFramework.IEntityObject<IAction.Types.IPropType.Types.IPropClear>
                {
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ITriggerTypeUnion : IUnionField<IAction.Types.IPropType.Types.ITriggerTypeUnion.TriggerTypeType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum TriggerTypeType
                    {
                        None,
                        Trigger = 4,
                        Clear
                    }
                    IAction.Types.IPropType.Types.IPropTrigger Trigger { get; set; }
                    IAction.Types.IPropType.Types.IPropClear Clear { get; set; }
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ISlideDestinationType : IEntityObject<Types.ISlideDestinationType>
        {
            IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ISlideType : IEntityObject<IAction.Types.ISlideType>
        {
            IAction.Types.ISlideType.Types.ISlideUnion Slide { get; }
            public interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ISlideUnion : IUnionField<IAction.Types.ISlideType.Types.ISlideUnion.SlideType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum SlideType
                    {
                        None,
                        Presentation = 2,
                        Prop
                    }
                    IPresentationSlide Presentation { get; set; }
                    IPropSlide Prop { get; set; }
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface IStageLayoutType : IEntityObject<IAction.Types.IStageLayoutType>
        {
            ICollectionField<IStage.Types.IScreenAssignment> StageScreenAssignments { get; }
            IAction.Types.IStageLayoutType.Types.SlideTarget SlideTarget { get; set; }
            public interface Types 
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum SlideTarget
                {
                    NoChange,
                    StageOnly,
                    All
                }               
            }

        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ITimerType : IEntityObject<IAction.Types.ITimerType>
        {
            IAction.Types.ITimerType.Types.TimerAction ActionType { get; set; }
            ICollectionElementType TimerIdentification { get; set; }
            ITimer.Types.IConfiguration TimerConfiguration { get; set; }
            double IncrementAmount { get; set; }
            public interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum TimerAction
                {
                    ActionStart,
                    ActionStop,
                    ActionReset,
                    ActionResetAndStart,
                    ActionStopAndReset,
                    ActionIncrement
                }
            }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public interface ITransitionType : IEntityObject<Types.ITransitionType>
        {
            string TransitionName { get; set; }
            ITransition Transition { get; set; }
        }
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public partial interface ITransportControlType : IEntityObject<IAction.Types.ITransportControlType>
        {
            IAction.Types.ITransportControlType.Types.ICommandUnion Command { get; }
            public partial interface Types
            {
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IPause : Pro.EntityFramework.IEntityObject<IAction.Types.ITransportControlType.Types.IPause>
                {
                }
                [System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IPlay : Pro.EntityFramework.IEntityObject<IAction.Types.ITransportControlType.Types.IPlay>
                {
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface ICommandUnion :
                    IUnionField<IAction.Types.ITransportControlType.Types.ICommandUnion.CommandType>
                {
                    [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                    public enum CommandType
                    {
                        None,
                        Play,
                        Pause,
                        Jumptotime
                    }
                    IAction.Types.ITransportControlType.Types.IPlay Play { get; set; }
                    IAction.Types.ITransportControlType.Types.IPause Pause { get; set; }
                    IAction.Types.ITransportControlType.Types.IJumpToTime Jumptotime { get; set; }
                }
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public interface IJumpToTime : IEntityObject<IAction.Types.ITransportControlType.Types.IJumpToTime>
                {
                    double Time { get; set; }
                }
            }
        }
    }
}
