/*
 * Holds the private state of the MediaType entity, the richest of these action kinds. Besides the
 * shared plumbing it keeps an optional union of media kinds, a required media element, an enum
 * layer, a keyed collection of playback markers and an optional transition.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.MediaType"/>.</summary>
        partial class MediaType : global::Pro.Entity.IAction.Types.IMediaType, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            /// <summary>
            /// Optional union: it may hold no case, and when set it holds exactly one IMediaType
            /// case.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalUnionObservableProperty<global::Pro.Entity.IAction.Types.IMediaType.Types.IMediaType> _MediaType_;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Required complex property holding a nested IMedia entity.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IMedia> Element_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.IAction.Types.LayerType> LayerType_;
            /// <summary>
            /// A MapCollection, so it holds many IPlaybackMarker entities rather than one value.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker> Markers_;
            /// <summary>
            /// Optional, unlike Element_, so a media action may have no transition.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ITransition> Transition_;
        }
    }
}
