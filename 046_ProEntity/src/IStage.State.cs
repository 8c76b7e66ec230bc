/*
 * Declares the state of the stage document and its parts. Document holds a collection of Layout
 * entities, and DocumentDoc wraps a single Document. Each Layout keeps a name, a Guid and an
 * embedded ISlide. ScreenAssignment pairs two ICollectionElementType references, one for a layout
 * and one for a screen.
 */
namespace Pro.Entity;

partial interface IStage
{
    partial class Types
    {
        /// <summary>The state of <see cref="IStage.Types.Document"/>.</summary>
        partial class Document : global::Pro.Entity.IStage.Types.IDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Layouts_ is a MapCollection of ILayout and is the only property Document declares.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IStage.Types.ILayout> Layouts_;
        }

        /// <summary>The state of <see cref="IStage.Types.DocumentDoc"/>.</summary>
        partial class DocumentDoc
        {
            /// <summary>
            /// DocumentDoc's whole state is this one Document reference.
            /// </summary>
            private global::Pro.Entity.IStage.Types.Document _entity;
        }

        /// <summary>The state of <see cref="IStage.Types.Layout"/>.</summary>
        partial class Layout : global::Pro.Entity.IStage.Types.ILayout, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
            /// <summary>
            /// The layout's slide is typed as a whole ISlide object held in a complex property,
            /// rather than as a Guid.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide> Slide_;
            /// <summary>
            /// Uuid_ is a required Guid, unlike the optional Guids on the data-link types.
            /// </summary>
            private global::Pro.Entity.Properties.GuidObservableProperty Uuid_;
        }

        /// <summary>The state of <see cref="IStage.Types.ScreenAssignment"/>.</summary>
        partial class ScreenAssignment : global::Pro.Entity.IStage.Types.IScreenAssignment, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Layout_ and Screen_ share the ICollectionElementType type, so the type system does
            /// not stop one being assigned where the other was meant.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Layout_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ICollectionElementType> Screen_;
        }
    }
}
