/*
 * Declares the ElementBuildOrderV2 member of ISlide, plus the fields behind the playback-marker
 * text data link nested under ISlide.Types.IElement.Types.IDataLink. ITextType is a union with
 * Name and Time cases. Each case holds one complex property pointing at its payload, together with
 * the map, scheduler and values factory. The Time payload entity itself carries the
 * change-tracking fields and a single Format_ property typed from ITimer. Two classes are called
 * Time: the union case under ITextType and the entity under IPlaybackMarkerText.Types.
 */
namespace Pro.Entity;

/// <summary>The members of <see cref="ISlide"/> its built class exposes.</summary>
partial interface ISlide
{
    /// <summary>
    /// A keyed list of Guid values exposed with only a getter, so implementers supply the list and
    /// callers cannot swap it for another one.
    /// </summary>
    global::Pro.Entity.Collections.IKeyedList<global::System.Guid> ElementBuildOrderV2 { get; }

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
                        partial interface IPlaybackMarkerText
                        {
                            partial class Types
                            {
                                partial interface ITextType
                                {
                                    /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Name"/>.</summary>
                                    partial class Name : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// The Name case keeps its payload, an
                                        /// IPlaybackMarkerText.Types.IName, in _Name_. These case
                                        /// classes have no change-sink or disposables fields,
                                        /// unlike the Time entity below.
                                        /// </summary>
                                        private global::Pro.Loro.LoroMap _map;
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.IName> _Name_;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    }

                                    /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType.Time"/>.</summary>
                                    partial class Time : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITextType, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// The Time case has the same shape, but its payload
                                        /// property points at the ITime entity declared after this
                                        /// union.
                                        /// </summary>
                                        private global::Pro.Loro.LoroMap _map;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime> _Time_;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    }
                                }

                                /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.Time"/>.</summary>
                                partial class Time : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText.Types.ITime, global::Pro.Entity.IInternalEntity, global::Pro.Entity.IChangeSink
                                {
                                    /// <summary>
                                    /// This Time is the entity that the ITextType.Time case's
                                    /// _Time_ property holds. Unlike that case, it lists
                                    /// IChangeSink and carries the change-tracking fields.
                                    /// </summary>
                                    private global::Pro.Entity.ChangeSinkLink __changeSink;
                                    private global::System.Reactive.Subjects.Subject<string>? __fieldChanges;
                                    private global::System.Reactive.Disposables.CompositeDisposable _linkedDisposables;
                                    private global::Pro.Loro.LoroMap _map;
                                    private global::Pro.Loro.IEntityScheduler _scheduler;
                                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                                    /// <summary>
                                    /// The one value of the time text: a complex property that
                                    /// reuses the format type from ITimer.Types, so timer formats
                                    /// and marker-time formats share one entity type.
                                    /// </summary>
                                    private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ITimer.Types.IFormat> Format_;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
