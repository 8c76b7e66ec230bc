using Pro.Common.ObjectBinding;

namespace Pro.DO.Triggering
{
    public interface IActionBinderFactory
    {
        /// <summary>
        /// Binds a data-object action to its entity counterpart.
        /// </summary>
        IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IAction left, Entity.IAction right);

        IAction CreateAction(Entity.IAction right, string containerId);
    }
}
