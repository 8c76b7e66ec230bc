/*
 * Holds the state of MediaTypeFactory: only the entity scheduler and values factory, with no map
 * or change tracking of its own.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface IMediaType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.IMediaType.Types.MediaTypeFactory"/>.</summary>
                partial class MediaTypeFactory
                {
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}
