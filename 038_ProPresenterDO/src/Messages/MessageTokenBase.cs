/*
 * Base for message tokens: it writes and reads a token's definition and its value in the stored
 * message format, and binds a token two ways to its stored entity. Serialization sets the shared
 * fields (the ID, and for values also the name) and then calls the kind's hook for the rest.
 * Binding runs two binders together: one for the UUID and one for the value's ID and name.
 */
using System;
using System.Reactive.Linq;

using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using Pro.Common.ObjectBinding;
using Pro.Common.Dispatcher;
using Pro.Data.Entities;
using Pro.Entity.Merged.Entities;
using static Pro.Entity.IMessage.Types;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Messages;

public abstract class MessageTokenBase : Pro.DO.Token.TokenBase
{
	protected abstract void OnSerializeToken(Token token);

	protected abstract void OnDeserializeToken(Token token);

	protected abstract void OnSerializeTokenValue(TokenValue tokenValue);

	protected abstract void OnDeserializeTokenValue(TokenValue tokenValue);

	/// <summary>
	/// Two-way binding: a change on either side is copied to the other. A name coming from the
	/// entity goes through SetNameFromEntity, which does nothing unless a kind overrides it.
	/// </summary>
	internal virtual ObjectBinder<MessageTokenBase, ITokenValue> BindValue(IUiScheduler scheduler, IEntityFactory entityFactory, ITokenValue right)
	{
		var valueBinder = new ObjectBinder<MessageTokenBase, ITokenValue>(this, right)
			.Bind(
				l => l.WhenPropertyChanges(nameof(ID)),
				r => r.TokenId.WhenValueChanges,
				(l, r) => r.TokenId.Set(l.ID),
				(r, l) => l.ID = r.TokenId.Value
			)
			.Bind(
				l => l.WhenPropertyChanges(nameof(Content)),
				r => r.TokenName.WhenValueChanges,
				(l, r) => r.TokenName.Set(l.Content),
				(r, l) => l.SetNameFromEntity(r.TokenName.Value)
			);

		return valueBinder;
	}

	/// <summary>
	/// Binds the token to its merged stored form: the ID to the token's UUID, and the ID and name
	/// to its value as BindValue does. Kinds override this to give the stored token its type.
	/// </summary>
	public virtual ObjectBinder<MessageTokenBase, IMergedMessageToken> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedMessageToken right)
	{
		// The value binder's initialization runs when the outer binder initializes in either
		// direction. It is disposed with the outer binder.
		var valueBinder = BindValue(scheduler, entityFactory, right);
		return new ObjectBinder<MessageTokenBase, IMergedMessageToken>(this, right)
			.Bind(
				l => l.WhenPropertyChanges(nameof(ID)),
				r => r.Uuid.WhenValueChanges,
				(l, r) => r.Uuid.Set(l.ID),
				(r, l) => l.ID = r.Uuid.Value
			)
			.DoOnInitializeRightFromLeft(valueBinder.InitializeRightFromLeft)
			.DoBeforeInitializeLeftFromRight(valueBinder.InitializeLeftFromRight)
			.RegisterChildDisposable(valueBinder);
	}

	protected virtual void SetNameFromEntity(string name) { }

	/// <summary>
	/// A new token gets a fresh ID. DeserializeToken replaces it, but DeserializeTokenValue does
	/// not.
	/// </summary>
	public Guid ID { get; protected set; } = Guid.NewGuid();

	public Token SerializeToken()
	{
		var token = new Token
		{
			Uuid = ID.ToUUID(),
		};
		
		OnSerializeToken(token);

		return token;
	}

	public void DeserializeToken(Token token)
	{
		ID = token.Uuid.ToGuid();

		OnDeserializeToken(token);
	}

	public TokenValue SerializeTokenValue()
	{
		var value = new TokenValue
		{
			TokenId = ID.ToUUID(),
			TokenName = Content,
		};
		
		OnSerializeTokenValue(value);

		return value;
	}

	public void DeserializeTokenValue(TokenValue tokenValue)
	{
		// Only the kind's hook reads the value. Its TokenId and TokenName are not written back to
		// ID or Content here.
		OnDeserializeTokenValue(tokenValue);
	}

	internal virtual void CopyDefinitionFrom(MessageTokenBase definition)
	{
	}
}
