/*
 * Declares the state of four data-link types. PresentationNotes, RssFeed and VisibilityLink each
 * carry the shared core: a Loro map, entity scheduler, values factory, change-sink link, nullable
 * field-change subject and linked disposables. RssFeed and VisibilityLink also add their own
 * property backing fields. PropertyTypeFactory keeps only a scheduler and a values factory.
 */
namespace Pro.Entity;

partial interface ISlide
{
    partial class Types
    {
        partial interface IElement
        {
            partial class Types
            {
                partial interface IDataLink
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PresentationNotes"/>.</summary>
                        partial class PresentationNotes : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentationNotes, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            /// <summary>
                            /// PresentationNotes declares no property fields, so its state is just
                            /// the core it shares with Ticker and the timecode links.
                            /// </summary>
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.PropertyTypeFactory"/>.</summary>
                        partial class PropertyTypeFactory
                        {
                            /// <summary>
                            /// The factory declares no map, change sink, subject or disposables,
                            /// only the scheduler and values factory. Through these fields it holds
                            /// no document data or subscriptions of its own.
                            /// </summary>
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.RssFeed"/>.</summary>
                        partial class RssFeed : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed.Types.ContentType> Content_;
                            /// <summary>
                            /// TextDelimiter_ and Url_ are Optional kinds and may be empty, while
                            /// Content_ is a non-optional enum property.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalStringObservableProperty TextDelimiter_;
                            /// <summary>
                            /// The feed URL is stored as a Url value. FileProperties keeps its URL
                            /// as a non-optional Url, and HlsProperties keeps its URL as a plain
                            /// string.
                            /// </summary>
                            private global::Pro.Entity.Properties.OptionalAtomicObservableProperty<global::Pro.Entity.Url> Url_;
                        }

                        /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.VisibilityLink"/>.</summary>
                        partial class VisibilityLink : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                        {
                            private global::Pro.Entity.ChangeSinkLink __changeSink;
                            private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                            private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                            private global::Pro.Loro.LoroMap _map;
                            private global::Pro.Loro.IEntityScheduler _scheduler;
                            private global::Pro.Entity.ValuesFactory _valuesFactory;
                            /// <summary>
                            /// Conditions_ is a MapCollection of ICondition items.
                            /// VisibilityCriterion_ below is a separate enum field kept next to it.
                            /// </summary>
                            private global::Pro.Entity.Collections.MapCollection<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition> Conditions_;
                            private global::Pro.Entity.Properties.EnumObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.VisibilityCriterion> VisibilityCriterion_;
                        }
                    }
                }
            }
        }
    }
}
