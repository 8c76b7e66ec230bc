/*
 * Joins a remote message with its local counterpart. Identity, title, removal time, network
 * visibility, template, clear type, text and tokens all come from the remote half, and only
 * TokenValues comes from the local half. Getters read the fields on each call, so after Rebind
 * every member reflects the new pair. Dispose releases only the disposables registered on this
 * wrapper and leaves the remote and local messages alone.
 */
namespace Pro.Entity.Merged.Entities
{
    using Properties;
    using System;
    using System.Reactive.Disposables;

    public sealed class MergedMessage : IMergedMessage
    {
        /// <summary>
        /// Backs every IMessage member; Rebind replaces it, so it is not readonly.
        /// </summary>
        private IMessage _remote;
        /// <summary>
        /// Backs only TokenValues; Rebind replaces it together with _remote.
        /// </summary>
        private ILocalMessage _local;
        /// <summary>
        /// Survives Rebind, so a disposable registered while one pair was bound is still released
        /// when the wrapper is disposed after it has moved to another pair.
        /// </summary>
        private readonly CompositeDisposable _disposables;

        #region Implementation of IMessage
        /// <inheritdoc/>
        public IObservableProperty<Guid> Uuid { get { return _remote.Uuid; } }

        /// <inheritdoc/>
        public IObservableProperty<string> Title { get { return _remote.Title; } }

        /// <inheritdoc/>
        public IObservableProperty<double> TimeToRemove { get { return _remote.TimeToRemove; } }

        /// <inheritdoc/>
        public IObservableProperty<bool> VisibleOnNetwork { get { return _remote.VisibleOnNetwork; } }

        /// <inheritdoc/>
        public IComplexObservableProperty<ITemplateIdentification> Template { get { return _remote.Template; } }

        /// <inheritdoc/>
        public IObservableProperty<IMessage.Types.ClearType> ClearType { get { return _remote.ClearType; } }

        /// <inheritdoc/>
        public IObservableProperty<string> MessageText { get { return _remote.MessageText; } }

        /// <inheritdoc/>
        public Entity.Collections.IComplexCollection<IMessage.Types.IToken> Tokens { get { return _remote.Tokens; } }
        #endregion

        #region Implementation of ILocalMessage
        /// <inheritdoc/>
        public Entity.Collections.IComplexCollection<IMessage.Types.ITokenValue> TokenValues { get { return _local.TokenValues; } }
        #endregion

        public IMessage Remote { get { return _remote; } }

        /// <summary>
        /// Gives direct access to the local half, the only place TokenValues lives.
        /// </summary>
        public ILocalMessage Local { get { return _local; } }

        /// <summary>
        /// Points the wrapper at another pair; every member reads through to the current pair.
        /// </summary>
        public void Rebind(IMessage remote, ILocalMessage local)
        {
            _remote = remote;
            _local = local;
        }

        public MergedMessage(IMessage remote,ILocalMessage local)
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
        /// Hands this wrapper's composite and the given disposable to
        /// LinkedDisposableEntry.Register and passes back the IDisposable that call returns.
        /// </summary>
        public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_disposables, disposable);
    }
}
