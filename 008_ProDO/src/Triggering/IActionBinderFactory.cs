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

        /// <summary>
        /// Signals when <paramref name="right"/> has changed so that <paramref name="left"/> no
        /// longer fits it and a new action must be built.
        /// </summary>
        System.IObservable<System.Reactive.Unit> WhenRebuildRequired(IAction left, Entity.IAction right);

        /// <summary>
        /// Runs a rebuild of <paramref name="left"/>: <paramref name="prepare"/> makes the new
        /// binding, <paramref name="apply"/> hands it over, and <paramref name="replaced"/> is
        /// disposed once the new one exists.
        /// </summary>
        System.IDisposable BindRebuild<T>(IAction left, Entity.IAction right, System.IDisposable replaced, System.Func<T> prepare, System.Action<T> apply) where T : class, System.IDisposable;
    }
}
