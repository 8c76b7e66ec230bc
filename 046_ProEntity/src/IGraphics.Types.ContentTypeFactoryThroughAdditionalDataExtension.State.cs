/*
 * Holds the two fields of ContentTypeFactory, an IEntityScheduler and a ValuesFactory; like the
 * other factory classes, it keeps no LoroMap, no disposables and no change-sink state.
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
                partial interface IAlternateText
                {
                    partial class Types
                    {
                        /// <summary>The state of <see cref="IGraphics.Types.IText.Types.IAlternateText.Types.ContentTypeFactory"/>.</summary>
                        partial class ContentTypeFactory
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
