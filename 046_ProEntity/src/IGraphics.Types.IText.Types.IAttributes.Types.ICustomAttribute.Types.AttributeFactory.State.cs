/*
 * Holds the two fields of AttributeFactory, an IEntityScheduler and a ValuesFactory, nested under
 * ICustomAttribute.Types beside the IAttribute cases. Like FillFactory and ContentTypeFactory, it
 * keeps no LoroMap, no disposables and no change sink.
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
                                /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAttributes.Types.ICustomAttribute.Types.AttributeFactory"/>.</summary>
                                partial class AttributeFactory
                                {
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
