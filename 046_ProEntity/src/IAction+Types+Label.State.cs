/*
 * Holds the private state of the Label entity. The fields are the shared entity plumbing
 * (change-sink link, LoroMap, scheduler, values factory, linked disposables) plus two optional
 * fields, so a label may lack either its color or its text.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        /// <summary>The state of <see cref="IAction.Types.Label"/>.</summary>
        partial class Label : global::Pro.Entity.IAction.Types.ILabel, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Optional and atomic: when set, the whole Color is held as one value.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Color> Color_;
            /// <summary>
            /// Optional as well, but a dedicated string property rather than an atomic one.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalStringObservableProperty Text_;
        }
    }
}
