/*
 * Holds the state of CommandTypeDataFactory: the entity scheduler and values factory it keeps.
 * These are the same two dependencies ActionEntity hands to its ActionTypeDataFactory.
 */
namespace Pro.Entity;

partial interface IAction
{
    partial class Types
    {
        partial interface ICommunicationType
        {
            partial class Types
            {
                /// <summary>The state of <see cref="IAction.Types.ICommunicationType.Types.CommandTypeDataFactory"/>.</summary>
                partial class CommandTypeDataFactory
                {
                    private global::Pro.Loro.IEntityScheduler _scheduler;
                    private global::Pro.Entity.ValuesFactory _valuesFactory;
                }
            }
        }
    }
}
