/*
 * Declares the private state of the playlist Template entity. It has the shared entity fields
 * (change-sink link, field-change subject, linked disposables, map, scheduler and values factory)
 * and then one property per member. The fields are private in a partial class, so only the class's
 * other parts can read them.
 */
namespace Pro.Entity;

partial interface IPlaylistTemplate
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPlaylistTemplate.Types.Template"/>.</summary>
        partial class Template : global::Pro.Entity.IPlaylistTemplate.Types.ITemplate, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            /// <summary>
            /// Declared nullable, so any code that publishes through this subject or subscribes to
            /// it must first check that it exists.
            /// </summary>
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// A MapCollection of IPlaylistItem entities, whereas Name_ holds a single string
            /// value.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IPlaylistItem> PlaylistItems_;
        }
    }
}
