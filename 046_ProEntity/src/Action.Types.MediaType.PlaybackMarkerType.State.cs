/*
 * Holds the state of PlaybackMarker: its backing map, scheduler, values factory, linked
 * disposables and change-tracking fields, as in ActionEntity, plus its data properties.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface IMediaType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.IMediaType.Types.PlaybackMarker"/>.</summary>
                partial class PlaybackMarker : global::Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                {
                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                    private global::Pro.Loro.LoroMap _map;
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                    /// <summary>
                    /// Actions is a collection of IAction entities stored under this marker, so a
                    /// marker carries actions of its own.
                    /// </summary>
                    private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction> Actions_;
                    /// <summary>
                    /// Color is kept as one atomic value; Time is a double and Uuid a Guid.
                    /// </summary>
                    private global::Pro.Entity.Properties.AtomicObservableProperty<global::Pro.Entity.Color> Color_;
                    private global::Pro.Entity.Properties.StringObservableProperty Name_;
                    private global::Pro.Entity.Properties.DoubleObservableProperty Time_;
                    private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
                }
            }
        }
    }
}
