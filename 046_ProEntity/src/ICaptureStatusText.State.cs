/*
 * Holds the private state of two text-type variants of a capture status text data link,
 * ElapsedTime and StatusText. Each variant is a thin wrapper: one complex observable property
 * holds the matching entity (IElapsedTime or IStatusText), beside a LoroMap, an entity scheduler
 * and a values factory. Neither variant declares the change-sink, field-change or
 * linked-disposable fields that the other entities keep.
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
                        partial interface ICaptureStatusText
                        {
                            partial class Types
                            {
                                partial interface ITextType
                                {
                                    /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.ElapsedTime"/>.</summary>
                                    partial class ElapsedTime
                                    {
                                        /// <summary>
                                        /// The field name wraps the variant name in underscores. It
                                        /// holds the IElapsedTime entity, which is declared on
                                        /// ICaptureStatusText, not inside ITextType.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IElapsedTime> _ElapsedTime_;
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
                        partial interface ICaptureStatusText
                        {
                            partial class Types
                            {
                                partial interface ITextType
                                {
                                    /// <summary>The state of <see cref="ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.ITextType.StatusText"/>.</summary>
                                    partial class StatusText
                                    {
                                        /// <summary>
                                        /// The fields here come in a different order than in
                                        /// ElapsedTime, but the set is the same: a map, a
                                        /// scheduler, the wrapped StatusText entity and a values
                                        /// factory.
                                        /// </summary>
                                        private global::Pro.Loro.LoroMap _map;
                                        private global::Pro.Loro.IEntityScheduler _scheduler;
                                        /// <summary>
                                        /// Holds the IStatusText entity declared on
                                        /// ICaptureStatusText. The wrapper class and the entity
                                        /// interface share a base name but are separate types.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types.ICaptureStatusText.Types.IStatusText> _StatusText_;
                                        private global::Pro.Entity.ValuesFactory _valuesFactory;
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
