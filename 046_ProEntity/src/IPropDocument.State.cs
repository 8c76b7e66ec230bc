/*
 * Holds the private state of the PropCollection entity: the shared entity fields, plus a
 * MapCollection of cues and plain properties for the name, the single-prop switch and the Guid.
 * None of these properties uses an Optional type, unlike the optional fields in the other entity
 * states.
 */
namespace Pro.Entity;

partial interface IPropDocument
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPropDocument.Types.PropCollection"/>.</summary>
        partial class PropCollection : global::Pro.Entity.IPropDocument.Types.IPropCollection, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// The element type is the top-level ICue entity, not one of the cue types nested in
            /// other interfaces.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ICue> Cues_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            private global::Pro.Entity.Properties.BoolObservableProperty SinglePropEnabled_;
            /// <summary>
            /// A required Guid property, so the collection's identifier is not one of the optional
            /// fields.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }
    }
}
