/*
 * Keeps a collection of message tokens in sync with entity-side collections and with serialized
 * proto data. Two static factories build ObjectBinder instances that pair the collection with
 * either merged token definitions or action token values, through a KeyedListBinding keyed by
 * token ID. Tokens that the binding inserts or removes are hooked to or unhooked from the
 * collection's modification handler and undo stack. Serialization maps each token to a Token or
 * TokenValue. Deserialization rebuilds or updates tokens inside an undo ignore context.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using Pro.Common.ObjectBinding;
using Pro.DO.Token;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Factory;
using Pro.Entity.Merged.Collections;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Serialization.Utility;
using ITokenValue = Pro.Entity.IMessage.Types.ITokenValue;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Messages
{
public class MessageTokenCollection: TokenCollection<MessageTokenBase>
{
    /// <summary>
    /// Binds the tokens to merged token definitions. Local collection changes are pushed out
    /// through Write, and right-side lists are applied back through Apply.
    /// </summary>
    public static ObjectBinder<MessageTokenCollection, IMergedCollection<IMergedMessageToken>> CreateTokensBinder(
        Pro.Common.Dispatcher.IUiScheduler scheduler,
        IEntityFactory entityFactory,
        IMergedEntityFactory mergedEntityFactory,
        MessageTokenCollection left,
        IMergedCollection<IMergedMessageToken> right)
    {
        var tokensBinder = new ObjectBinder<MessageTokenCollection, IMergedCollection<IMergedMessageToken>>(left, right);

        // Tokens are matched by pairing token.ID with the entity Uuid, which must be set because
        // it is dereferenced with the null-forgiving operator. A token with no matching entity
        // gets a new merged entity created from its ID. An entity with no matching token is turned
        // into a token by CreateTokenFromDefinition.
        var tokens
            = new KeyedListBinding<MessageTokenBase, IMergedMessageToken>(
                token => token.ID,
                entity => entity.Uuid.Value!.Value,
                (token, entity) => token.Bind(scheduler, entityFactory, entity),
                token => mergedEntityFactory.Create<IMergedMessageToken>(token.ID),
                CreateTokenFromDefinition,
                (token, index) => InsertSynced(left, token, index),
                left.Collection.Move,
                token => RemoveSynced(left, token));

        tokensBinder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<IMergedMessageToken>>(
            l => l.Collection.WhenCollectionChangeArgs(),
            null,
            (l, change, r) => tokens.Write(l.Collection, change, r),
            (r, l) => tokens.Apply(r, l.Collection))
        .RegisterChildDisposable(() => tokens);

        return tokensBinder;
    }

    /// <summary>
    /// Binds the same collection to action token values, matched by TokenId. Unlike the definitions
    /// binder, it also passes the right collection's change stream and scheduler.Scheduler to Bind.
    /// </summary>
    public static ObjectBinder<MessageTokenCollection, IComplexCollection<ITokenValue>>
        CreateActionTokenValuesBinder(
            Pro.Common.Dispatcher.IUiScheduler scheduler,
            IEntityFactory entityFactory,
            MessageTokenCollection left,
            IComplexCollection<ITokenValue> right)
    {
        var tokenValuesBinder = new ObjectBinder<MessageTokenCollection, IComplexCollection<ITokenValue>>(
            left,
            right);

        var values
            = new KeyedListBinding<MessageTokenBase, ITokenValue>(
                // left key selector
                token => token.ID,
                // right key selector
                entity => entity.TokenId.Value!.Value,
                (token, entity) => token.BindValue(scheduler, entityFactory, entity),
                _ => entityFactory.Create<ITokenValue>(), // always create defaults, we only remove values from the collection
                CreateTokenForActionValue,
                (token, index) => InsertSynced(left, token, index),
                left.Collection.Move,
                token => RemoveSynced(left, token));

        tokenValuesBinder.Bind<NotifyCollectionChangedEventArgs, IReadOnlyList<ITokenValue>>(
            l => l.Collection.WhenCollectionChangeArgs(),
            r => r.WhenCollectionChanges,
            (l, change, r) => values.Write(l.Collection, change, r),
            (r, l) => values.Apply(r, l.Collection),
            null,
            scheduler.Scheduler)
        .RegisterChildDisposable(() => values);

        return tokenValuesBinder;
    }

    /// <summary>
    /// The handler is attached before the token is inserted, so later edits to the token mark the
    /// owning collection modified. The token also shares the collection's undo stack.
    /// </summary>
    private static void InsertSynced(MessageTokenCollection tokens, MessageTokenBase token, int index)
    {
        token.DataModified += tokens.OnCollectionModified;
        token.UndoStack = tokens.UndoStack;
        tokens.Collection.Insert(index, token);
    }

    /// <summary>
    /// Detaches the handler so a removed token no longer reports changes to this collection.
    /// </summary>
    private static void RemoveSynced(MessageTokenCollection tokens, MessageTokenBase token)
    {
        token.DataModified -= tokens.OnCollectionModified;
        tokens.Collection.Remove(token);
    }

    /// <summary>
    /// Text tokens start with empty content, and timer tokens keep the definition's timer UUID and
    /// name. An unset or unknown type is logged and yields null instead of throwing.
    /// </summary>
    private static MessageTokenBase? CreateTokenFromDefinition(IMergedMessageToken entity)
    {
        switch (entity.TokenType.Value)
        {
            case IMessage.Types.IToken.Types.ITokenType.IText token:
                return new TextToken(token.Value.Name.Value, "");
            case IMessage.Types.IToken.Types.ITokenType.ITimer token:
                return new TimerToken(token.Value.TimerUuid.Value!.Value, token.Value.Name.Value!);
            case IMessage.Types.IToken.Types.ITokenType.IClock:
                return new ClockToken();
        }

        Log.Error("Skipping message token {0}: token type {1} is absent or unsupported",
            entity.Uuid.Value!.Value,
            entity.TokenType.Value?.GetType().Name ?? "<unset>");
        return null;
    }

    /// <summary>
    /// Text tokens take both the value's token name and its text. A timer value gets a new random
    /// Guid and an empty name. Unset or unknown types are logged and yield null.
    /// </summary>
    private static MessageTokenBase? CreateTokenForActionValue(ITokenValue e)
    {
        switch (e.TokenValueType.Value)
        {
            case ITokenValue.Types.ITokenValueType.IText token:
                return new TextToken(e.TokenName.Value, token.Value.Value.Value);
            case ITokenValue.Types.ITokenValueType.ITimer:
                return new TimerToken(Guid.NewGuid(), string.Empty);
            case ITokenValue.Types.ITokenValueType.IClock:
                return new ClockToken();
        }

        Log.Error("Skipping message token value {0}: token value type {1} is absent or unsupported",
            e.TokenId.Value!.Value,
            e.TokenValueType.Value?.GetType().Name ?? "<unset>");
        return null;
    }

    /// <summary>
    /// Both serializers emit entries in the collection's current order, one per token.
    /// </summary>
    public IEnumerable<Token> SerializeTokens()
        => Collection.Select(t => t.SerializeToken());

    public IEnumerable<TokenValue> SerializeTokenValues()
        => Collection.Select(t => t.SerializeTokenValue());

    /// <summary>
    /// Pairs existing tokens with incoming proto tokens by comparing ID to the converted Uuid.
    /// Unmatched incoming tokens are built by DeserializeToken and added, unmatched existing ones
    /// are removed, and matched ones are updated in place.
    /// </summary>
    public void DeserializeTokens(IEnumerable<Token> tokens)
    {
        // UndoStack may be null, in which case no ignore context is opened. Otherwise the loaded
        // changes are kept out of undo history.
        using var ignoreContext = UndoStack?.StartIgnoreContext();

        SerializationHelper.DeserializeCollection(
            Collection, tokens,
            (t, p) => t.ID == p.Uuid.ToGuid(),
            DeserializeToken,
            t => Add(t, true),
            t => Remove(t, true),
            (t, p) =>
            {
                // The handler is detached around the in-place update, so loading data does not
                // raise collection-modified notifications. It is then reattached.
                t.DataModified -= OnCollectionModified;
                t.DeserializeToken(p);
                t.DataModified += OnCollectionModified;
            });
    }

    /// <summary>
    /// A null sequence is a no-op. Values only update tokens that already exist and never add new
    /// ones.
    /// </summary>
    public void DeserializeTokenValues(IEnumerable<TokenValue>? tokenValues)
    {
        if (tokenValues == null)
        {
            return;
        }

        using var ignoreContext = UndoStack?.StartIgnoreContext();
        foreach (var tokenValue in tokenValues)
        {
            DeserializeTokenValue(tokenValue);
        }
    }

    /// <summary>
    /// A null token gives a null TokenTypeCase, which falls to the default arm. That arm, like any
    /// unsupported case, throws NotSupportedException.
    /// </summary>
    private MessageTokenBase DeserializeToken(Token? token)
    {
        return token?.TokenTypeCase switch
        {
            Token.TokenTypeOneofCase.Text
                => new TextToken(new MessageTextData(token.Text.Name, "")),
            Token.TokenTypeOneofCase.Timer
                => new TimerToken(token.Timer.TimerUuid.ToGuid(), token.Timer.Name),
            Token.TokenTypeOneofCase.Clock
                => new ClockToken(),
            _ => throw new NotSupportedException(),
        };
    }

    private void DeserializeTokenValue(TokenValue? tokenValue)
    {
        if (tokenValue == null)
        {
            return;
        }

        // Looks for a token whose ID equals the value's TokenId, or whose Content equals its
        // TokenName. If no token is found, the null-conditional call silently drops the value.
        Collection.FirstOrDefaultBy(
            t => t.ID == tokenValue.TokenId.ToGuid(),
            t => t.Content == tokenValue.TokenName)
            ?.DeserializeTokenValue(tokenValue);
    }
}
}
