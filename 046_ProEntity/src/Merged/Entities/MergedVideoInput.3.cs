/*
 * Presents a cloud video input and a local video input as one entity. Uuid and UserDescription are
 * read from the cloud half, and the local half is reachable through Local. When the factory's sync
 * is wired, UserDescription is copied both ways, so the remote value read here follows local edits
 * too.
 */
namespace Pro.Entity.Merged.Entities
{
    using Properties;
    using System;
    using System.Reactive.Disposables;

    public sealed partial class MergedVideoInput : IMergedVideoInput
    {
        private readonly CompositeDisposable _disposables;

        #region Implementation of ICloudVideoInput
        /// <inheritdoc/>
        public IObservableProperty<Guid> Uuid { get { return _remote.Uuid; } }

        /// <inheritdoc/>
        public IObservableProperty<string> UserDescription { get { return _remote.UserDescription; } }
        #endregion

        #region Implementation of IVideoInput

        #endregion

        public ICloudVideoInput Remote { get { return _remote; } }

        public IVideoInput Local { get { return _local; } }

        public MergedVideoInput(ICloudVideoInput remote,IVideoInput local)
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
