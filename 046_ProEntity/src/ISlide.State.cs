/*
 * Declares the backing fields of a slide element, which wraps a graphics element through the
 * _Element_ complex property and adds the slide's own fields. These are an optional build-in and
 * build-out, collections of child builds and data links, an unsigned info value, a reveal type
 * with the index it reveals from, and a text scroller. Each field is its own observable property
 * or collection object. They sit next to the change-sink link, field-change subject, linked
 * disposables, Loro map, scheduler and values factory that all entity state classes share.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        /// <summary>The state of <see cref="ISlide.Types.Element"/>.</summary>
        partial class Element : global::Pro.Entity.ISlide.Types.IElement, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
        {
            private global::Pro.Entity.ChangeSinkLink __changeSink;
            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IElement> _Element_;
            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
            private global::Pro.Loro.LoroMap _map;
            private global::Pro.Loro.IEntityScheduler _scheduler;
            private global::Pro.Entity.ValuesFactory _valuesFactory;
            /// <summary>
            /// Both builds use the optional complex property type, so either may be left unset on
            /// an element.
            /// </summary>
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild> BuildIn_;
            private global::Pro.Entity.Properties.OptionalComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IBuild> BuildOut_;
            /// <summary>
            /// Child builds and data links are held as collections rather than single properties,
            /// so one element can carry any number of each.
            /// </summary>
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement.Types.IChildBuild> ChildBuilds_;
            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink> DataLinks_;
            private global::Pro.Entity.Properties.UintObservableProperty Info_;
            /// <summary>
            /// Info and RevealFromIndex are both unsigned, so a reveal index can never be negative.
            /// </summary>
            private global::Pro.Entity.Properties.UintObservableProperty RevealFromIndex_;
            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.TextRevealType> RevealType_;
            private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.ITextScroller> TextScroller_;
        }
    }
}
