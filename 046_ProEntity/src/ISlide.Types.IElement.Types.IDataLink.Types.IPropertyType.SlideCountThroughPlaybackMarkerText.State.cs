/*
 * Holds the private fields behind eight of the IPropertyType variants a slide element's data link
 * can take, from AudioCountdown to SlideLabelText. Each variant pairs one
 * ComplexObservableProperty, typed to the data-link interface named after the class, with a
 * LoroMap, an IEntityScheduler and a ValuesFactory. No field is readonly or given an initializer,
 * so each starts as null and stays null until another declaration of the same partial class
 * assigns it. All eight classes implement both IPropertyType and IInternalEntity, so an instance
 * can be handled through either interface.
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
                        partial interface IPropertyType
                        {
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AudioCountdown"/>.</summary>
                            partial class AudioCountdown : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAudioCountdown> _AudioCountdown_;
                                /// <summary>
                                /// Across these classes the fields are ordered alphabetically with
                                /// case ignored, so _map follows _AudioCountdown_ here because a
                                /// sorts before m.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// This is an instance field, not a static one, so every
                                /// AudioCountdown object keeps its own scheduler reference.
                                /// </summary>
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// Unlike the LoroMap and the scheduler, which come from Pro.Loro,
                                /// the ValuesFactory type comes from Pro.Entity.
                                /// </summary>
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.FileFeed"/>.</summary>
                            partial class FileFeed : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Because this field is private, only members declared in some
                                /// part of FileFeed can read or replace the IFileFeed property.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IFileFeed> _FileFeed_;
                                /// <summary>
                                /// As in AudioCountdown, the property field sorts ahead of _map (f
                                /// before m), so it is declared first.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.PlaybackMarkerText"/>.</summary>
                            partial class PlaybackMarkerText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// With case ignored, _map sorts before _PlaybackMarkerText_ (m
                                /// before p), which is why _map leads here, unlike in the two
                                /// classes above.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// Holds the IPlaybackMarkerText value for this variant; like every
                                /// field in this file it is null until assigned.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPlaybackMarkerText> _PlaybackMarkerText_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.Presentation"/>.</summary>
                            partial class Presentation : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Presentation follows the PlaybackMarkerText layout: _map first,
                                /// then the property, since m sorts before p.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// Typed to IPresentation, so this class and PlaybackMarkerText
                                /// hold different property types despite sharing the same field
                                /// layout.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPresentation> _Presentation_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RssFeed"/>.</summary>
                            partial class RssFeed : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// For RssFeed the order again puts _map ahead of the property
                                /// because m sorts before r.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The only field that sets RssFeed apart from its siblings; the
                                /// other three have the same types in every class.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRssFeed> _RssFeed_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideCount"/>.</summary>
                            partial class SlideCount : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// For SlideCount the property falls third, after _scheduler,
                                /// because with case ignored "sc" sorts before "sl".
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// Holds the ISlideCount value; its position between _scheduler and
                                /// _valuesFactory follows only from the alphabetical ordering.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideCount> _SlideCount_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelColor"/>.</summary>
                            partial class SlideLabelColor : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// SlideLabelColor shares the SlideCount layout, with _map and
                                /// _scheduler both sorting ahead of the property name.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// Typed to ISlideLabelColor; the matching SlideLabelText class
                                /// below wraps a separate interface type.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelColor> _SlideLabelColor_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }

                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideLabelText"/>.</summary>
                            partial class SlideLabelText : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// SlideLabelText keeps the same layout as the two classes above,
                                /// with _map and _scheduler ahead of the property.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideLabelText> _SlideLabelText_;
                                /// <summary>
                                /// _valuesFactory is last in every class here because v sorts after
                                /// every other field name used.
                                /// </summary>
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}
