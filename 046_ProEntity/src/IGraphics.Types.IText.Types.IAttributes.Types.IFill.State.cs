/*
 * Holds the stored fields of the MediaFill case of the text fill union. It has the same four-field
 * shape as the custom attribute TextGradientFill case: one complex property, here carrying an
 * IMediaFill, beside the map, scheduler and values factory, with no change-sink fields.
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
                            /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.IFill.MediaFill"/>.</summary>
                            partial class MediaFill : global::Pro.Entity.IGraphics.Types.IText.Types.IAttributes.Types.IFill, global::Pro.Entity.IInternalEntity
                            {
                                private global::Pro.Loro.LoroMap _map;
                                /// <summary>
                                /// The type is written from the global root because inside IFill
                                /// the simple name IMediaFill binds to the nested case interface of
                                /// the same name, not to the text value type.
                                /// </summary>
                                private global::Pro.Entity.Properties.ComplexObservableProperty<global::Pro.Entity.IGraphics.Types.IText.Types.IMediaFill> _MediaFill_;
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
