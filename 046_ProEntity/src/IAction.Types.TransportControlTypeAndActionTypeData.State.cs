/*
 * Declares the stored fields of the action classes nested in IAction.Types. Every class here keeps
 * an IEntityScheduler and a ValuesFactory. The entity classes also keep a LoroMap. Each remaining
 * field is a typed property or collection whose type argument names the interface of the value it
 * holds. Those type arguments link the classes: the Media, PlaylistItem, Slide and Timer cases
 * under IActionTypeData each hold a ComplexObservableProperty of a whole nested entity type.
 * PlaylistItemType, SlideType and TimerType below implement three of those types. Changing a
 * field's type argument changes what that nesting accepts.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.ActionTypeDataFactory"/>.</summary>
        partial class ActionTypeDataFactory
        {
            /// <summary>
            /// Unlike the entity classes, ActionTypeDataFactory declares no LoroMap. Its state is
            /// just the scheduler and ValuesFactory pair that every class in this file also
            /// carries.
            /// </summary>
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.AudienceLookType"/>.</summary>
        partial class AudienceLookType : global::Pro.Entity.IAction.Types.IAudienceLookType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// Each entity class in this file declares one LoroMap next to its scheduler and
            /// ValuesFactory. AudienceLookType adds only Identification_ to that trio.
            /// </summary>
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Identification_ is typed on ICollectionElementType. ClearGroupType and PropType use
            /// the same element type, and TimerType does too as TimerIdentification_
            /// (CommunicationType as DeviceIdentification_). A change to that interface therefore
            /// reaches all of these fields at once.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Identification_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.AudioInputType"/>.</summary>
        partial class AudioInputType : global::Pro.Entity.IAction.Types.IAudioInputType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// BehaviorMode_ holds an IAudioInput.Types.IBehaviorMode, which the BehaviorMode class
            /// implements. That class in turn holds the Mode_ union, whose cases wrap the AutoOff,
            /// AutoOn, Off and On entities, so an audio input's mode sits three levels down.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAudioInput.Types.IBehaviorMode> BehaviorMode_;
            private global::Pro.Entity.Properties.IntObservableProperty Index_;
            /// <summary>
            /// OverrideMode_ and OverrideVolume_ are booleans declared apart from BehaviorMode_ and
            /// Volume_. Each flag and the value it refers to are separate fields that can be set
            /// independently.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty OverrideMode_;
            private global::Pro.Entity.Properties.BoolObservableProperty OverrideVolume_;
            private global::Pro.Entity.Properties.DoubleObservableProperty Volume_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.CaptureType"/>.</summary>
        partial class CaptureType : global::Pro.Entity.IAction.Types.ICaptureType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// CaptureAction_ is an optional union over ICaptureType.Types.ICaptureAction. Its
            /// cases, declared in IAction.UnionCases.cs, are Start and Stop.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAction.Types.ICaptureType.Types.ICaptureAction> CaptureAction_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.ClearGroupType"/>.</summary>
        partial class ClearGroupType : global::Pro.Entity.IAction.Types.IClearGroupType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Identification_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.CommunicationType"/>.</summary>
        partial class CommunicationType : global::Pro.Entity.IAction.Types.ICommunicationType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Commands_ is a MapCollection of ICommunicationType.Types.ICommand, the only
            /// collection field in CommunicationType. CommandTypeData_ beside it is a separate
            /// optional union whose one case is MidiCommand.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommand> Commands_;
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAction.Types.ICommunicationType.Types.ICommandTypeData> CommandTypeData_;
            private global::Pro.Entity.Properties.StringObservableProperty Description_;
            /// <summary>
            /// DeviceIdentification_ uses the same ICollectionElementType as the Identification_
            /// fields of the other action types. Description_ and Format_ are
            /// StringObservableProperty fields, not the optional string fields that
            /// PlaylistItemType uses.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> DeviceIdentification_;
            private global::Pro.Entity.Properties.StringObservableProperty Format_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Media"/>.</summary>
            partial class Media : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// The Media case wraps one whole IMediaType entity through _Media_, named after
                /// the case with a leading and trailing underscore. The IMediaType union that this
                /// nested entity belongs to has Audio as its case.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IMediaType> _Media_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.PlaylistItem"/>.</summary>
            partial class PlaylistItem : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                /// <summary>
                /// _PlaylistItem_ holds an IPlaylistItemType, which PlaylistItemType further down
                /// implements. The data for this case is therefore that entity with its six
                /// property fields.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.IPlaylistItemType> _PlaylistItem_;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Slide"/>.</summary>
            partial class Slide : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                /// <summary>
                /// _Slide_ holds an ISlideType, which SlideType below implements. SlideType's own
                /// Slide_ is a further union with Presentation and Prop cases.
                /// </summary>
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ISlideType> _Slide_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        partial interface IActionTypeData
        {
            /// <summary>The state of <see cref="IAction.Types.IActionTypeData.Timer"/>.</summary>
            partial class Timer : global::Pro.Entity.IAction.Types.IActionTypeData, global::Pro.Entity.IInternalEntity
            {
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IAction.Types.ITimerType> _Timer_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.PlaylistItemType"/>.</summary>
        partial class PlaylistItemType : global::Pro.Entity.IAction.Types.IPlaylistItemType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// PlaylistItemType is the first class in this file to declare __changeSink,
            /// __fieldChanges and _linkedDisposables. That trio recurs in every later entity class
            /// here.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// __fieldChanges is a nullable Reactive Subject&lt;string&gt;, so it may be null and
            /// any use must allow for that. A Subject both receives and emits values, giving one
            /// stream of string notifications.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            /// <summary>
            /// _linkedDisposables is a CompositeDisposable. Disposing it disposes every item added
            /// to it together, and an item added after it has been disposed is disposed
            /// immediately.
            /// </summary>
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.BoolObservableProperty AlwaysRetrigger_;
            /// <summary>
            /// ItemName_ and ItemUuid_ are separate optional fields, as are PlaylistName_ and
            /// PlaylistUuid_. A name and its Guid can be set or unset independently of each other.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalStringObservableProperty ItemName_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty ItemUuid_;
            private global::Pro.Entity.Properties.OptionalStringObservableProperty PlaylistName_;
            private global::Pro.Entity.Properties.OptionalGuidObservableProperty PlaylistUuid_;
            /// <summary>
            /// SelectPlaylist_ and AlwaysRetrigger_ are BoolObservableProperty fields, not optional
            /// ones like the four name and Guid fields above.
            /// </summary>
            private global::Pro.Entity.Properties.BoolObservableProperty SelectPlaylist_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.PropType"/>.</summary>
        partial class PropType : global::Pro.Entity.IAction.Types.IPropType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Identification_;
            /// <summary>
            /// TriggerType_ is an optional union over IPropType.Types.ITriggerType, with cases
            /// Clear and Trigger. That Clear is a different type from IActionTypeData.Clear despite
            /// the shared short name.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAction.Types.IPropType.Types.ITriggerType> TriggerType_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.SlideDestinationType"/>.</summary>
        partial class SlideDestinationType : global::Pro.Entity.IAction.Types.ISlideDestinationType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// SlideTarget_ is typed on the SlideTarget enum nested in IStageLayoutType, the same
            /// enum StageLayoutType uses below. Both classes accept the same set of values, and
            /// editing that enum affects both.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget> SlideTarget_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.SlideType"/>.</summary>
        partial class SlideType : global::Pro.Entity.IAction.Types.ISlideType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Slide_ is an optional union over ISlideType.Types.ISlide, whose cases are
            /// Presentation and Prop. That Prop is a distinct type from IActionTypeData.Prop.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAction.Types.ISlideType.Types.ISlide> Slide_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.StageLayoutType"/>.</summary>
        partial class StageLayoutType : global::Pro.Entity.IAction.Types.IStageLayoutType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.IStageLayoutType.Types.SlideTarget> SlideTarget_;
            /// <summary>
            /// StageScreenAssignments_ is a MapCollection whose element type,
            /// IStage.Types.IScreenAssignment, comes from IStage rather than IAction. This action
            /// type therefore holds its own collection of those entities.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IStage.Types.IScreenAssignment> StageScreenAssignments_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.TimerType"/>.</summary>
        partial class TimerType : global::Pro.Entity.IAction.Types.ITimerType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// ActionType_ is an enum over ITimerType.Types.TimerAction. IncrementAmount_ is a
            /// separate double, so it holds a value whichever action is chosen.
            /// </summary>
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.ITimerType.Types.TimerAction> ActionType_;
            private global::Pro.Entity.Properties.DoubleObservableProperty IncrementAmount_;
            /// <summary>
            /// TimerConfiguration_ holds a nested ITimer.Types.IConfiguration entity.
            /// TimerIdentification_ holds the same ICollectionElementType the other action types
            /// use.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IConfiguration> TimerConfiguration_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> TimerIdentification_;
        }
    }
}

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.TransportControlType"/>.</summary>
        partial class TransportControlType : global::Pro.Entity.IAction.Types.ITransportControlType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            /// <summary>
            /// In this declaration TransportControlType has just the six fields shared by the later
            /// entity classes, and no property field.
            /// </summary>
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
        }
    }
}
