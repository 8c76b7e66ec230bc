/*
 * Declares the fields of seven nested classes under
 * ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType: AlternateFill, RalvaviaText,
 * SlideImage, SlideText, StageMessage, VideoCountdown and VisibilityLink. Each class keeps the
 * same four fields: a LoroMap, an IEntityScheduler, a ValuesFactory and one
 * ComplexObservableProperty typed to the matching interface under IDataLink.Types. None of them
 * holds a change-sink link, a Subject or a CompositeDisposable, unlike the top-level entity
 * classes. The complex property is the single payload of each class, and its field name repeats
 * the class name between underscores.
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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.AlternateFill"/>.</summary>
                            partial class AlternateFill
                            {
                                /// <summary>
                                /// The payload for AlternateFill, typed to IAlternateElementFill.
                                /// It uses the plain ComplexObservableProperty rather than the
                                /// Optional variant that some top-level entity fields use.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IAlternateElementFill> _AlternateFill_;
                                /// <summary>
                                /// Each case keeps its own LoroMap, scheduler and ValuesFactory
                                /// references; no field here points back to a parent entity object.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.RalvaviaText"/>.</summary>
                            partial class RalvaviaText
                            {
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The payload for RalvaviaText, typed to
                                /// IDataLink.Types.IRalvaviaText. Apart from that interface, the
                                /// class has the same four-field shape as AlternateFill.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IRalvaviaText> _RalvaviaText_;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideImage"/>.</summary>
                            partial class SlideImage
                            {
                                /// <summary>
                                /// As in the other cases, the map, scheduler and values factory
                                /// come as a set, and the payload property is the only field that
                                /// differs between classes.
                                /// </summary>
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// The payload for SlideImage, typed to
                                /// IDataLink.Types.ISlideImage.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideImage> _SlideImage_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.SlideText"/>.</summary>
                            partial class SlideText
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// The payload for SlideText, typed to IDataLink.Types.ISlideText.
                                /// A further IPropertyType case needs these same four fields to
                                /// match its siblings.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ISlideText> _SlideText_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.StageMessage"/>.</summary>
                            partial class StageMessage
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                /// <summary>
                                /// The payload for StageMessage, typed to
                                /// IDataLink.Types.IStageMessage. This is a separate type from the
                                /// top-level Message entity class.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IStageMessage> _StageMessage_;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VideoCountdown"/>.</summary>
                            partial class VideoCountdown
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                /// <summary>
                                /// The payload for VideoCountdown, typed to
                                /// IDataLink.Types.IVideoCountdown.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVideoCountdown> _VideoCountdown_;
                            }
                        }
                    }
                }
            }
        }
    }
}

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
                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IPropertyType.VisibilityLink"/>.</summary>
                            partial class VisibilityLink
                            {
                                private global::Pro.Loro.LoroMap _map;
                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                /// <summary>
                                /// The payload for VisibilityLink, typed to
                                /// IDataLink.Types.IVisibilityLink; this is the last of the seven
                                /// cases.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink> _VisibilityLink_;
                            }
                        }
                    }
                }
            }
        }
    }
}
