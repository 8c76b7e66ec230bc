using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.Properties;
using Pro.Loro;
using static Pro.Entity.IAction.Types;

namespace Pro.Entity;

public partial interface IAction
{
    public partial class Types
    {
        public interface IDocumentType : IEntity
        {
            IObservableProperty<Guid?> SelectedArrangement { get; }
            IObservableProperty<ContentDestination> ContentDestination { get; }
        }
        public interface IExternalPresentationType : IEntity
        {
            IObservableProperty<Url> Url { get; }
        }
        public interface IAudienceLookType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }
        public interface IAudioInputType : IEntity
        {
            IObservableProperty<int> Index { get; }
            IObservableProperty<bool> OverrideMode { get; }
            IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode { get; }
            IObservableProperty<bool> OverrideVolume { get; }
            IObservableProperty<double> Volume { get; }
        }
        public interface ILabel : IEntity
        {
            IObservableProperty<string> Text { get; }
            IObservableProperty<Color> Color { get; }
        }
        public interface ISlideDestinationType : IEntity
        {
            IObservableProperty<IStageLayoutType.Types.SlideTarget> SlideTarget { get; }
        }
        public interface IMacroType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }
        public interface IClearGroupType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }
        public interface IMaskType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }
        public interface IMessageType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> MessageIdentificaton { get; }
            IComplexCollection<IMessage.Types.ITokenValue> Content { get; }
        }
        public partial interface IMediaType
        {
            public partial class Types
            {
                public partial interface IAudio
                {
                    public partial class Types
                    {
                        public enum MediaActionAudioType
                        {
                            Tune = 0,
                            Sound = 1,
                        }
                    }
                }
                public interface IPlaybackMarker : IEntity
                {
                    IObservableProperty<Guid> Uuid { get; }
                    IObservableProperty<double> Time { get; }
                    IObservableProperty<Color> Color { get; }
                    IObservableProperty<string> Name { get; }
                    IComplexCollection<IAction> Actions { get; }
                }
                public partial interface IMediaType
                {
                    public interface IAudio : IAction.Types.IMediaType.Types.IMediaType
                    {
                    }
                }
                public enum PlaybackBehavior
                {
                    Stop = 0,
                    Loop = 1,
                    LoopForCount = 2,
                    LoopForTime = 3,
                }
            }
        }
        public interface IMultiScreenType : IEntity
        {
            IComplexObservableProperty<ICollectionElementType> Identification { get; }
        }
        public interface IPlaylistItemType : IEntity
        {
            IObservableProperty<Guid?> PlaylistUuid { get; }
            IObservableProperty<string?> PlaylistName { get; }
            IObservableProperty<Guid?> ItemUuid { get; }
            IObservableProperty<string?> ItemName { get; }
            IObservableProperty<bool> SelectPlaylist { get; }
            IObservableProperty<bool> AlwaysRetrigger { get; }
        }
        public partial interface ITimerType
        {
            public partial class Types
            {
                public enum TimerAction
                {
                    ActionStart = 0,
                    ActionStop = 1,
                    ActionReset = 2,
                    ActionResetAndStart = 3,
                    ActionStopAndReset = 4,
                    ActionIncrement = 5,
                }
            }
        }
        partial record ClearType
        {
            public partial class Types
            {
                public enum ClearTargetLayer
                {
                    All = 0,
                    Audio = 1,
                    Background = 2,
                    LiveVideo = 3,
                    Prop = 4,
                    Slide = 5,
                    Logo = 6,
                    Messages = 7,
                    AudioEffects = 8,
                }
            }
        }
        public partial interface IPropType
        {
            public partial class Types
            {
                public interface IPropTrigger : IEntity
                {
                    IObservableProperty<bool> AutoClearEnabled { get; }
                    IObservableProperty<bool> AutoClearFollowsPropDuration { get; }
                    IObservableProperty<double> AutoClearDuration { get; }
                }
                public interface IPropClear : IEntity
                {
                }
                public partial interface ITriggerType
                {
                    public interface ITrigger : IAction.Types.IPropType.Types.ITriggerType
                    {
                    }
                    public interface IClear : IAction.Types.IPropType.Types.ITriggerType
                    {
                    }
                }
            }
        }
        public partial interface ISlideType
        {
            public partial class Types
            {
                public partial interface ISlide
                {
                    public interface IPresentation : IAction.Types.ISlideType.Types.ISlide
                    {
                    }
                    public interface IProp : IAction.Types.ISlideType.Types.ISlide
                    {
                    }
                }
            }
        }
        public partial interface IStageLayoutType
        {
            public partial class Types
            {
                public enum SlideTarget
                {
                    NoChange = 0,
                    StageOnly = 1,
                    All = 2,
                }
            }
        }
        public partial interface ITransportControlType
        {
            public partial class Types
            {
                public interface IJumpToTime : IEntity
                {
                    IObservableProperty<double> Time { get; }
                }
                public interface IPause : IEntity
                {
                }
                public interface IPlay : IEntity
                {
                }
            }
        }
        public partial interface ICaptureType
        {
            public partial class Types
            {
                public partial interface ICaptureAction
                {
                    public interface IStart : ICaptureType.Types.ICaptureAction
                    {
                    }
                    public interface IStop : ICaptureType.Types.ICaptureAction
                    {
                    }
                }
                public interface ICaptureStart : IEntity
                {
                    IComplexObservableProperty<ICollectionElementType> PresetIdentification { get; }
                }
                public interface ICaptureStop : IEntity
                {
                    IObservableProperty<bool> ShowsAlertBeforeStopping { get; }
                }
            }
        }
        public partial interface ICommunicationType
        {
            public partial class Types
            {
                public interface ICommand : IEntity
                {
                    IObservableProperty<string> Name { get; }
                    IObservableProperty<string> Value { get; }
                    IObservableProperty<IntRange> ReplacementRange { get; }
                    ICollection<string> PossibleValues { get; }
                }
                public partial interface IMidiCommand
                {
                    public partial class Types
                    {
                        public enum State
                        {
                            On = 0,
                            Off = 1,
                        }
                    }
                }
                public partial interface ICommandTypeData
                {
                    public interface IMidiCommand : ICommunicationType.Types.ICommandTypeData
                    {
                    }
                }
            }
        }
        public enum ActionType
        {
            Unknown = 0,
            StageLayout = 1,
            Media = 2,
            Timer = 3,
            Communication = 4,
            Clear = 5,
            Prop = 6,
            Mask = 7,
            Message = 8,
            SocialMedia = 9,
            Multiscreen = 10,
            PresentationSlide = 11,
            ForegroundMedia = 12,
            BackgroundMedia = 13,
            PresentationDocument = 14,
            PropSlide = 15,
            ExternalPresentation = 17,
            AudienceLook = 18,
            AudioInput = 19,
            AudioBinPlaylist = 20,
            MediaBinPlaylist = 21,
            SlideDestination = 22,
            Macro = 23,
            ClearGroup = 24,
            Capture = 25,
            LibraryPlaylist = 26,
        }
        public enum ContentDestination
        {
            Global = 0,
            Announcements = 1,
        }
        public enum LayerType
        {
            Background = 0,
            Foreground = 1,
            Fill = 2,
            Input = 3,
        }
        public partial interface IActionTypeData
        {
            public interface IPlaylistItem : IActionTypeData
            {
            }
            public interface IMedia : IActionTypeData
            {
            }
            public interface ISlide : IActionTypeData
            {
            }
            public interface ITimer : IActionTypeData
            {
            }
            public interface IClear : IActionTypeData
            {
            }
            public interface IStage : IActionTypeData
            {
            }
            public interface IProp : IActionTypeData
            {
            }
            public interface IMask : IActionTypeData
            {
            }
            public interface IMessage : IActionTypeData
            {
            }
            public interface ICommunication : IActionTypeData
            {
            }
            public interface IMultiScreen : IActionTypeData
            {
            }
            public interface IPresentationDocument : IActionTypeData
            {
            }
            public interface IExternalPresentation : IActionTypeData
            {
            }
            public interface IAudienceLook : IActionTypeData
            {
            }
            public interface IAudioInput : IActionTypeData
            {
            }
            public interface ISlideDestination : IActionTypeData
            {
            }
            public interface IMacro : IActionTypeData
            {
            }
            public interface IClearGroup : IActionTypeData
            {
            }
            public interface ICapture : IActionTypeData
            {
            }
        }
    }
}
