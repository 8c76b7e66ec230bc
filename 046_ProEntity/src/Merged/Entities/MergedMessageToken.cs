/*
 * Pairs a token's identity record (remote) with its value record (local) behind one object. Uuid
 * and TokenType come from the remote, and TokenName and TokenValueType come from the local, each
 * through a switchable property. Rebind swaps both pieces and re-points those properties instead
 * of replacing them, so the exposed instances stay the same. _disposables owns the properties and
 * _linked holds registered disposables. ReleaseBinders clears only _linked, while Dispose disposes
 * both groups.
 */
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;
#pragma warning disable CA1859
/// <summary>
/// The merge of a token's identity (remote) with its value (local).  The state-projecting
/// properties are rebound to the correlated pieces.
/// </summary>
public sealed class MergedMessageToken : IDisposable, IReleasesBinders, IMergedMessageToken
{
    private readonly ReverseCompositeDisposable _disposables = new();
    /// <summary>
    /// Kept apart from _disposables so ReleaseBinders can empty it without touching the switchable
    /// properties.
    /// </summary>
    private readonly ReverseCompositeDisposable _linked = new();

    /// <summary>
    /// Not readonly because Rebind replaces it, and ReleaseBinders acts on whichever pair is
    /// current at the time.
    /// </summary>
    private IMessage.Types.IToken _remote;
    private IMessage.Types.ITokenValue _local;

    private readonly SwitchableObservableProperty<Guid> _uuid;
    private readonly SwitchableComplexObservableProperty<IMessage.Types.IToken.Types.ITokenType> _tokenType;
    private readonly SwitchableObservableProperty<string?> _tokenName;
    private readonly SwitchableComplexObservableProperty<IMessage.Types.ITokenValue.Types.ITokenValueType> _tokenValueType;

    public MergedMessageToken(
        IMessage.Types.IToken remote,
        IMessage.Types.ITokenValue local)
    {
        _remote = remote;
        _local = local;
        _uuid = new SwitchableObservableProperty<Guid>(remote.Uuid).DisposeWith(_disposables);
        _tokenType = new SwitchableComplexObservableProperty<IMessage.Types.IToken.Types.ITokenType>(remote.TokenType).DisposeWith(_disposables);
        _tokenName = new SwitchableObservableProperty<string?>(local.TokenName).DisposeWith(_disposables);
        _tokenValueType = new SwitchableComplexObservableProperty<IMessage.Types.ITokenValue.Types.ITokenValueType>(local.TokenValueType).DisposeWith(_disposables);
    }

    public IObservableProperty<Guid> Uuid => _uuid;

    public IComplexObservableProperty<IMessage.Types.IToken.Types.ITokenType> TokenType => _tokenType;

    public IObservableProperty<string?> TokenName => _tokenName;

    public IComplexObservableProperty<IMessage.Types.ITokenValue.Types.ITokenValueType> TokenValueType => _tokenValueType;

    public IMessage.Types.IToken Remote => _remote;

    public IMessage.Types.ITokenValue Local => _local;

    /// <summary>
    /// Re-targets the merge at a new correlated pair: the state-projecting properties are
    /// rebound to the new pieces, the cached pieces replaced.
    /// </summary>
    public void Rebind(IMessage.Types.IToken remote, IMessage.Types.ITokenValue local)
    {
        _remote = remote;
        _local = local;

        // The split matches the constructor: identity fields follow the new remote, and value
        // fields follow the new local.
        _uuid.Rebind(remote.Uuid);
        _tokenType.Rebind(remote.TokenType);
        _tokenName.Rebind(local.TokenName);
        _tokenValueType.Rebind(local.TokenValueType);
    }

    void IReleasesBinders.ReleaseBinders()
    {
        // The property objects in _disposables stay alive here, so the token can still be rebound
        // after its binders are released.
        _linked.Clear();

        EntityBinderRelease.ReleaseBinders(_remote);
        EntityBinderRelease.ReleaseBinders(_local);
    }

    public void Dispose()
    {
        // Linked disposables go first, then the owned switchable properties.
        _linked.Dispose();

        _disposables.Dispose();
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable)
        => LinkedDisposableEntry.Register(_linked, disposable);

    /// <summary>
    /// This is not wrapped in a switchable property; it reads _local on each access, so after
    /// Rebind it returns the new local's instance.
    /// </summary>
    IObservableProperty<Guid> IMessage.Types.ITokenValue.TokenId => _local.TokenId;
}
#pragma warning restore
