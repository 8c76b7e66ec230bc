/*
 * Wraps a remote timer and a local timer as one entity. Only Uuid is exposed as a property, read
 * from the remote half, while Remote and Local give direct access to both halves. Disposal
 * releases what RegisterLinkedDisposable added, not the timers.
 */
namespace Pro.Entity.Merged.Entities
{
    using Properties;
    using System;
    using System.Reactive.Disposables;

    public sealed partial class MergedTimer : IMergedTimer
    {
        private readonly CompositeDisposable _disposables;

        #region Implementation of ITimer
        /// <inheritdoc/>
        public IObservableProperty<Guid> Uuid { get { return _remote.Uuid; } }
        #endregion

        #region Implementation of ILocalTimer

        #endregion

        public ITimer Remote { get { return _remote; } }

        public ILocalTimer Local { get { return _local; } }

        public MergedTimer(ITimer remote,ILocalTimer local)
        {
            _remote = remote;
            _local = local;
            _disposables = new CompositeDisposable();
        }

        public void Dispose()
        {
            _disposables.Dispose();
        }

        public void RegisterLinkedDisposable(IDisposable disposable) => _disposables.Add(disposable);
    }
}
