/*
 * Keeps a message's token list in step with two entity views and with protobuf data. One binder
 * pairs token definitions with a merged entity collection, and the other pairs token values with a
 * complex collection. In both, items are matched by token ID, and a missing counterpart is
 * created, bound and initialized from whichever side already has the data. Deserializing runs
 * inside an undo-ignore context so that loaded data is not recorded as edits. Values only update
 * tokens that already exist, so definitions must be deserialized before their values.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Dispatcher;
using Pro.Common.Logging;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Token;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.SerializationInterop.RVProtoData;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Concurrency;
using ProtoMessage = Pro.SerializationInterop.RVProtoData.Message;

namespace ProPresenter.DO.Messages;

public class MessageTokenCollection : TokenCollection<MessageTokenBase>
{
    public static ObjectBinder<MessageTokenCollection, IMergedCollection<IMergedMessageToken>> CreateTokensBinder(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, MessageTokenCollection left, IMergedCollection<IMergedMessageToken> right)
    {
        var binder = new ObjectBinder<MessageTokenCollection, IMergedCollection<IMergedMessageToken>>(left, right);
        // Token-to-entity direction: each new token gets a merged entity created with the token's
        // ID, so the Uuid match finds it on later passes. The binding is initialized from the
        // token and registered with the entity so that they are disposed together.
        binder.Bind<INotifyCollectionChanged, System.Reactive.Unit>(l => ((INotifyCollectionChanged)l.Collection).WhenCollectionChanges(), null, (l, r) =>
        {
            r.SynchronizeFrom(l, (m, e) => m.ID == e.Uuid.Value, m =>
            {
                var e = mergedEntityFactory.Create<IMergedMessageToken>(m.ID);
                var be = m.Bind(scheduler, entityFactory, e);
                be.InitializeRightFromLeft();
                e.RegisterLinkedDisposable(be);
                return e;
            });
        }, (r, l) =>
        {
            // Entity-to-token direction: returning false tells the sync that no token was made for
            // an unsupported type. Tokens created here are hooked to this collection's change
            // notification and undo stack before they are inserted at the entity's index.
            r.Items.SynchronizeTo(l,
                (e, m) => m.ID == e.Uuid.Value,
                (e, i) =>
                {
                    var m = CreateTokenFromDefinition(e);
                    if (m == null) return false;
                    var be = m.Bind(scheduler, entityFactory, e);
                    be.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(be);
                    m.DataModified += l.OnCollectionModified;
                    m.UndoStack = l.UndoStack;
                    l.Collection.Insert(i, m);
                    return true;
                },
                l.Collection.Move,
                i =>
                {
                    // ElementAtOrDefault yields null for an index past the end, so a stale removal
                    // is a no-op.
                    var m = l.ElementAtOrDefault(i);
                    if (m != null)
                    {
                        // The handler is detached first so that a removed token stops reporting
                        // edits to this collection.
                        m.DataModified -= l.OnCollectionModified;
                        l.Collection.Remove(m);
                    }
                });
        });
        return binder;
    }

    public static ObjectBinder<MessageTokenCollection, IComplexCollection<IMessage.Types.ITokenValue>> CreateActionTokenValuesBinder(IUiScheduler scheduler, IEntityFactory entityFactory, MessageTokenCollection left, IComplexCollection<IMessage.Types.ITokenValue> right)
    {
        var binder = new ObjectBinder<MessageTokenCollection, IComplexCollection<IMessage.Types.ITokenValue>>(left, right);
        // Unlike the definitions binder, this one also observes changes on the entity side and
        // passes the UI scheduler to the binder.
        binder.Bind(l => ((INotifyCollectionChanged)l.Collection).WhenCollectionChanges(), r => r.WhenCollectionChanges, (l, r) =>
        {
            r.SynchronizeFrom(l, (m, e) => m.ID == e.TokenId.Value, m =>
            {
                var e = entityFactory.Create<IMessage.Types.ITokenValue>();
                var be = m.BindValue(scheduler, entityFactory, e);
                be.InitializeRightFromLeft();
                e.RegisterLinkedDisposable(be);
                return e;
            });
        }, (r, l) =>
        {
            r.Items.SynchronizeTo(l,
                (e, m) => m.ID == e.TokenId.Value,
                (e, i) =>
                {
                    var m = CreateTokenForActionValue(e);
                    if (m == null) return false;
                    var be = m.BindValue(scheduler, entityFactory, e);
                    be.InitializeLeftFromRight();
                    e.RegisterLinkedDisposable(be);
                    m.DataModified += l.OnCollectionModified;
                    m.UndoStack = l.UndoStack;
                    l.Collection.Insert(i, m);
                    return true;
                },
                l.Collection.Move,
                i =>
                {
                    var m = l.ElementAtOrDefault(i);
                    if (m != null)
                    {
                        m.DataModified -= l.OnCollectionModified;
                        l.Collection.Remove(m);
                    }
                });
        }, null, scheduler.Scheduler);
        return binder;
    }

    private static MessageTokenBase? CreateTokenFromDefinition(IMergedMessageToken entity)
    {
        switch (entity.TokenType.Value)
        {
            // A text definition carries only a name, so its content starts empty.
            case IMessage.Types.IToken.Types.ITokenType.IText t: return new TextToken(t.Value.Name.Value, string.Empty);
            case IMessage.Types.IToken.Types.ITokenType.ITimer t: return new TimerToken(t.Value.TimerUuid.Value, t.Value.Name.Value);
            case IMessage.Types.IToken.Types.ITokenType.IClock: return new ClockToken();
            default:
                Log.Error("Skipping message token {0}: token type {1} is absent or unsupported", entity.Uuid.Value, entity.TokenType.Value?.GetType().Name ?? "<unset>");
                return null;
        }
    }

    private static MessageTokenBase? CreateTokenForActionValue(IMessage.Types.ITokenValue e)
    {
        switch (e.TokenValueType.Value)
        {
            case IMessage.Types.ITokenValue.Types.ITokenValueType.IText t: return new TextToken(e.TokenName.Value, t.Value.Value.Value);
            // A timer value supplies no timer details here, so the token gets a fresh random ID
            // and an empty name.
            case IMessage.Types.ITokenValue.Types.ITokenValueType.ITimer: return new TimerToken(Guid.NewGuid(), string.Empty);
            case IMessage.Types.ITokenValue.Types.ITokenValueType.IClock: return new ClockToken();
            default:
                Log.Error("Skipping message token value {0}: token value type {1} is absent or unsupported", e.TokenId.Value, e.TokenValueType.Value?.GetType().Name ?? "<unset>");
                return null;
        }
    }

    /// <summary>
    /// Select is deferred, so each enumeration serializes the tokens as they are at that moment.
    /// </summary>
    public IEnumerable<ProtoMessage.Types.Token> SerializeTokens() => Collection.Select(t => t.SerializeToken());

    public IEnumerable<ProtoMessage.Types.TokenValue> SerializeTokenValues() => Collection.Select(t => t.SerializeTokenValue());

    public void DeserializeTokens(IEnumerable<ProtoMessage.Types.Token> tokens)
    {
        // The null-conditional allows a collection without an undo stack, and the using keeps
        // edits ignored until the method returns.
        using var _ = UndoStack?.StartIgnoreContext();
        // Tokens are matched by ID against the parsed Uuid. Unmatched entries are built by
        // DeserializeToken, and tokens with no matching entry are removed, with both paths passing
        // true.
        Collection.DeserializeCollection(tokens, (t, p) => t.ID == p.Uuid.ToGuid(), DeserializeToken, t => Add(t, true), t => Remove(t, true), (t, p) =>
        {
            // The handler is detached during the update so that changes made by loading don't
            // reach OnCollectionModified, and it is reattached afterwards.
            t.DataModified -= OnCollectionModified;
            t.DeserializeToken(p);
            t.DataModified += OnCollectionModified;
        });
    }

    public void DeserializeTokenValues(IEnumerable<ProtoMessage.Types.TokenValue>? tokenValues)
    {
        // A null sequence leaves every token's current value untouched.
        if (tokenValues == null) return;
        using var _ = UndoStack?.StartIgnoreContext();

        foreach (var tokenValue in tokenValues)
            DeserializeTokenValue(tokenValue);
    }

    private MessageTokenBase? DeserializeToken(ProtoMessage.Types.Token token)
    {
        switch (token.TokenTypeCase)
        {
            case ProtoMessage.Types.Token.TokenTypeOneofCase.Text:
                return new TextToken(new MessageTextData(token.Text.Name, string.Empty));
            case ProtoMessage.Types.Token.TokenTypeOneofCase.Timer:
                return new TimerToken(token.Timer.TimerUuid.ToGuid(), token.Timer.Name);
            case ProtoMessage.Types.Token.TokenTypeOneofCase.Clock:
                return new ClockToken();
            default:
                // Any other oneof case, including an unset one, throws here instead of being
                // logged and skipped as on the entity path.
                throw new NotSupportedException();
        }
    }

    private void DeserializeTokenValue(ProtoMessage.Types.TokenValue tokenValue)
    {
        if (tokenValue is null) return;
        // The ID match and a content-equals-name match are both passed to FirstOrDefaultBy. When
        // no token is returned, ?. drops the value without error.
        Collection.FirstOrDefaultBy(t => t.ID == tokenValue.TokenId.ToGuid(), t => t.Content == tokenValue.TokenName)?.DeserializeTokenValue(tokenValue);
    }
}
