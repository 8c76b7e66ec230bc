/*
 * Exposes a remote screen and a local screen as one entity. Uuid, Name and ScreenType are read
 * from the remote half, and the Current and Clear state from the local half. When the factory's
 * sync is wired, Name is copied between the halves both ways and any later Uuid or ScreenType
 * change on either half is reported.
 */
namespace Pro.Entity.Merged.Entities
{
    using Properties;
    using System;
    using System.Reactive.Disposables;

    public sealed partial class MergedScreen : IMergedScreen
    {
        /// <summary>
        /// Holds only what RegisterLinkedDisposable added; Dispose releases those items and leaves
        /// both screens undisposed.
        /// </summary>
        private readonly CompositeDisposable _disposables;

        #region Implementation of ICloudProPresenterScreen
        /// <inheritdoc/>
        public IObservableProperty<Guid> Uuid { get { return _remote.Uuid; } }

        /// <inheritdoc/>
        public IObservableProperty<string> Name { get { return _remote.Name; } }

        /// <inheritdoc/>
        public IObservableProperty<Entity.IProPresenterScreen.Types.ScreenType> ScreenType { get { return _remote.ScreenType; } }
        #endregion

        #region Implementation of IProPresenterScreen
        /// <inheritdoc/>
        public IComplexObservableProperty<Entity.IProPresenterScreen.Types.ICurrent> Current { get { return _local.Current; } }

        /// <inheritdoc/>
        public IComplexObservableProperty<Entity.IProPresenterScreen.Types.IClear> Clear { get { return _local.Clear; } }
        #endregion

        public ICloudProPresenterScreen Remote { get { return _remote; } }

        public IProPresenterScreen Local { get { return _local; } }

        /// <summary>
        /// Does no wiring itself; the factory calls InitializeSync on the pair before or alongside
        /// wrapping it.
        /// </summary>
        public MergedScreen(ICloudProPresenterScreen remote,IProPresenterScreen local)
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
        /// Adds straight to the composite, and after Dispose Rx disposes a newly added item at once
        /// instead of keeping it.
        /// </summary>
        public void RegisterLinkedDisposable(IDisposable disposable) => _disposables.Add(disposable);
    }
}
