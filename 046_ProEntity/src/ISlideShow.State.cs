/*
 * Holds the state of SlideShowDuration, a case of ISlideShow that wraps a single double property.
 * Alongside it the class keeps its map, scheduler, values factory and linked disposables.
 */
namespace Pro.Entity;

partial interface IPresentation
{
    partial class Types
    {
        partial interface ISlideShow
        {
            /// <summary>The state of <see cref="IPresentation.Types.ISlideShow.SlideShowDuration"/>.</summary>
            partial class SlideShowDuration : global::Pro.Entity.IPresentation.Types.ISlideShow, global::Pro.Entity.IInternalEntity
            {
                private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                private global::Pro.Loro.LoroMap _map;
                private global::Pro.Loro.IEntityScheduler _scheduler;
                /// <summary>
                /// The class keeps no change-sink link or field-change subject, unlike the entity
                /// classes that implement IChangeSink.
                /// </summary>
                private global::Pro.Entity.Properties.DoubleObservableProperty _SlideShowDuration_;
                private global::Pro.Entity.ValuesFactory _valuesFactory;
            }
        }
    }
}
