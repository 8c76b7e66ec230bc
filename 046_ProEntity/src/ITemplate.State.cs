/*
 * Declares the state of a template document. Document holds a collection of template slides, and
 * DocumentDoc wraps one Document. Each template Slide keeps a name, a collection of actions and a
 * base ISlide. All of them sit over the same core map, scheduler, values factory and
 * change-notification fields as the other entities.
 */
namespace Pro.Entity;

partial interface ITemplate
{
    partial class Types
    {
        /// <summary>The state of <see cref="ITemplate.Types.Document"/>.</summary>
        partial class Document : global::Pro.Entity.ITemplate.Types.IDocument, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ITemplate.Types.ISlide> Slides_;
        }

        /// <summary>The state of <see cref="ITemplate.Types.DocumentDoc"/>.</summary>
        partial class DocumentDoc
        {
            /// <summary>
            /// As in IStage, the Doc class keeps only a reference to its Document.
            /// </summary>
            private global::Pro.Entity.ITemplate.Types.Document _entity;
        }

        /// <summary>The state of <see cref="ITemplate.Types.Slide"/>.</summary>
        partial class Slide : global::Pro.Entity.ITemplate.Types.ISlide, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.IAction> Actions_;
            /// <summary>
            /// BaseSlide_ embeds a full ISlide, the same type the stage Layout uses for its slide,
            /// so both documents hold slides the same way.
            /// </summary>
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide> BaseSlide_;
            private global::Pro.Entity.Properties.StringObservableProperty Name_;
        }
    }
}
