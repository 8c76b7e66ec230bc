/*
 * Holds the private state of the slide Notes entity. It has the same shared entity fields as the
 * other entity states, plus two optional properties, so both the text attributes and the RTF data
 * may be unset.
 */
namespace Pro.Entity;

partial interface IPresentationSlide
{
    partial class Types
    {
        /// <summary>The state of <see cref="IPresentationSlide.Types.Notes"/>.</summary>
        partial class Notes : global::Pro.Entity.IPresentationSlide.Types.INotes, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// An optional complex property: it holds a nested IAttributes entity rather than a
            /// plain value, and it may have no entity at all.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes> Attributes_;
            /// <summary>
            /// Typed as a bytes property, not a string property, so the RTF content is stored as
            /// raw data.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalBytesObservableProperty RtfData_;
        }
    }
}
