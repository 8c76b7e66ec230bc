/*
 * Declares the state of CutOutFill, one case of the text-attribute IFill union that FillFactory
 * serves; unlike the top-level entities it keeps no change sink, field-change subject or
 * disposables, only a map, scheduler, values factory and one complex property.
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
                        partial interface IFill
                        {
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IFill.CutOutFill"/>.</summary>
                            partial class CutOutFill : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill, global::Pro.Entity.IInternalEntity
                            {
                                /// <summary>
                                /// Holds the case's payload, an ICutOutFill entity, through a
                                /// complex property rather than keeping its fields inline.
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
