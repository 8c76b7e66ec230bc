/*
 * Pairs one cloud-side audio input with one local audio input behind a single object. Uuid and
 * UserDescription are read from the remote half, and BehaviorMode and Source from the local half.
 * Every getter reads the current field, so Rebind changes what all of them return at once. Dispose
 * releases only what was handed to RegisterLinkedDisposable, not the two wrapped entities.
 */
namespace Pro.Entity.Merged.Entities
{
    using Properties;
    using System;
    using System.Reactive.Disposables;

    public sealed class MergedAudioInput : IMergedAudioInput
    {
        /// <summary>
        /// Not readonly because Rebind replaces it, and each remote-backed getter dereferences it
        /// on every call.
        /// </summary>
        private ICloudAudioInput _remote;
        private IAudioInput _local;
        /// <summary>
        /// Created once in the constructor and kept across Rebind, so disposables registered before
        /// a rebind are still released when this wrapper is disposed.
        /// </summary>
        private readonly CompositeDisposable _disposables;

        #region Implementation of ICloudAudioInput
        /// <inheritdoc/>
        public IObservableProperty<Guid> Uuid { get { return _remote.Uuid; } }

        /// <inheritdoc/>
        public IObservableProperty<string> UserDescription { get { return _remote.UserDescription; } }
        #endregion

        #region Implementation of IAudioInput
        /// <inheritdoc/>
        public IComplexObservableProperty<IAudioInput.Types.IBehaviorMode> BehaviorMode { get { return _local.BehaviorMode; } }

        /// <inheritdoc/>
        public IComplexObservableProperty<IAudioInput.Types.ISource> Source { get { return _local.Source; } }
        #endregion

        public ICloudAudioInput Remote { get { return _remote; } }

        public IAudioInput Local { get { return _local; } }

        /// <summary>
        /// Points the wrapper at another pair; every member reads through to the current pair.
        /// </summary>
        public void Rebind(ICloudAudioInput remote, IAudioInput local)
        {
            // Only the two references change: registered disposables stay, no sync is wired, and a
            // caller that already holds a property object from the old pair keeps that object.
            _remote = remote;
            _local = local;
        }

        public MergedAudioInput(ICloudAudioInput remote,IAudioInput local)
        {
            _remote = remote;
            _local = local;
            _disposables = new CompositeDisposable();
        }

        public void Dispose()
        {
            _disposables.Dispose();
        }

        /// <summary>
        /// Passes the composite and the disposable to LinkedDisposableEntry.Register and returns
        /// its result, whereas the screen, timer and video wrappers add straight to their composite
        /// and return void.
        /// </summary>
        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_disposables, disposable);
    }
}
