/*
 * Declares the fields of the AudioCountdownVisibility and VideoInputVisibility case wrappers of
 * IConditionType. Each has the same shape as the other condition wrappers: a LoroMap, an
 * IEntityScheduler, a ValuesFactory and one ComplexObservableProperty holding the wrapped
 * condition entity.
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
                        partial interface IVisibilityLink
                        {
                            partial class Types
                            {
                                partial interface ICondition
                                {
                                    partial class Types
                                    {
                                        partial interface IConditionType
                                        {
                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.AudioCountdownVisibility"/>.</summary>
                                            partial class AudioCountdownVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                /// <summary>
                                                /// This holds the IAudioCountdownVisibility entity,
                                                /// whose only stored value is its criterion. The type
                                                /// argument is fully qualified because this class
                                                /// shares the simple name AudioCountdownVisibility
                                                /// with the entity class in ICondition.Types.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IAudioCountdownVisibility> _AudioCountdownVisibility_;
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                            }

                                            /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType.VideoInputVisibility"/>.</summary>
                                            partial class VideoInputVisibility : global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IConditionType, global::Pro.Entity.IInternalEntity
                                            {
                                                private global::Pro.Loro.LoroMap _map;
                                                private global::Pro.Loro.IEntityScheduler _scheduler;
                                                private global::Pro.Entity.ValuesFactory _valuesFactory;
                                                /// <summary>
                                                /// This holds the IVideoInputVisibility entity, which
                                                /// carries both a video input index and a criterion.
                                                /// Like the other wrappers, this class implements
                                                /// IConditionType and IInternalEntity but not
                                                /// IChangeSink, and keeps no CompositeDisposable.
                                                /// </summary>
                                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.IVisibilityLink.Types.ICondition.Types.IVideoInputVisibility> _VideoInputVisibility_;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
