using Pro.Common.ObjectBinding;

namespace Pro.DO.Triggering
{
    public interface IActionBinderFactory
    {
        /// <summary>
        /// Binds a data-object action to its entity counterpart.
        /// </summary>
        IReadOnlyObjectBinder<IAction, Entity.IAction> CreateBinder(IAction left, Entity.IAction right);

        bool TryCreateAction(Entity.IAction right, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out IAction? action);
    }
}
