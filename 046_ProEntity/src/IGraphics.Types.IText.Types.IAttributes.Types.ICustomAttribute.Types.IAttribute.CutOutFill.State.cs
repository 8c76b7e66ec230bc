/*
 * Holds the state of the CutOutFill case of IAttribute. It keeps a complex property over
 * ICutOutFill, which the text CutOutFill entity implements, plus a LoroMap, a scheduler and a
 * values factory. A CustomAttribute whose Attribute_ holds this case therefore reaches a whole
 * cut-out-fill entity, with that entity's own change link and subject.
 */
namespace Pro.Entity;

partial interface IGraphics
{
    partial class Types
    {
        partial interface IText
        {
            partial class Types
            {
                partial interface IAttributes
                {
                    partial class Types
                    {
                        partial interface ICustomAttribute
                        {
                            partial class Types
                            {
                                partial interface IAttribute
                                {
                                    /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute.CutOutFill"/>.</summary>
                                    partial class CutOutFill : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.IAttribute, global::Pro.Entity.IInternalEntity
                                    {
                                        /// <summary>
                                        /// Named after the case with an underscore on each side,
                                        /// like the other single-value case fields.
                                        /// </summary>
                                        private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.ICutOutFill> _CutOutFill_;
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
