/*
 * Links a trigger action to one message in a MessageCollection by id and name. It keeps a local
 * token collection matched to that message's token definitions and serializes both. CreateBinder
 * syncs the identification and token values with an entity action both ways, and it rebuilds the
 * token binder whenever the entity's action type data is replaced. When given a collection, the
 * action subscribes to its collection, token and name events; Dispose removes those handlers and
 * Reattach restores them. SetIdentifier puts before and after snapshots of the identification and
 * token values on the undo stack, if one is set.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Presentation;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Application;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using ActionType = Pro.DO.Triggering.ActionType;
using Message = ProPresenter.DO.Messages.Message;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

#nullable enable
namespace ProPresenter.DO.Actions;

/// <summary>
/// Represents an action which should trigger a message every time it is triggered.
/// </summary>
public class MessageAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem, ITriggerable, INotifyPropertyChanged
{
	/// <summary>
	/// Written only through the MessageIdentification property, so that every change raises
	/// notifications and re-aligns the tokens.
	/// </summary>
	private Identification _messageIdentification = Identification.Empty();
	private readonly MessageCollection? _messages;
	/// <summary>
	/// Stops Attach from subscribing twice, and tells Dispose whether there are handlers to remove.
	/// </summary>
	private bool _isSubscribed;

	public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, Pro.Entity.IAction> CreateBinder(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, MessageAction left, Pro.Entity.IAction right)
	{
		ActionShape.Seed(right, () => entityFactory.Create<Pro.Entity.IAction.Types.IActionTypeData.IMessage>());

		SerialDisposable tokens = new();
		IReadOnlyObjectBinder? tokensBinder = null;
		// The first callback only creates the token binder and leaves the initial sync to the
		// DoBeforeInitialize hooks below. Each later replacement of the type data copies token
		// values from the new entity content into Tokens at once.
		bool isInitialValue = true;
		System.IDisposable replacements = right.ActionTypeData.WhenValueChanges.Subscribe(_ =>
		{
			Pro.Entity.IAction.Types.IMessageType? value = MessageData(right);
			tokensBinder = value is not null
				               ? MessageTokenCollection.CreateActionTokenValuesBinder(scheduler, entityFactory, left.Tokens, value.Content)
				               : null;
			// Assigning to the SerialDisposable disposes the previous token binder, so only one is
			// live; when the type data is not a message, the old binder is disposed and none
			// replaces it.
			tokens.Disposable = (System.IDisposable?)tokensBinder;
			if (!isInitialValue)
				tokensBinder?.InitializeLeftFromRight();
			isInitialValue = false;
		});

		ObjectBinder<MessageAction, Pro.Entity.IAction> binder = new(left, right);
		// Two-way binding: a local identification change writes the uuid and name into the entity,
		// and an entity identification change is copied back here.
		binder.Bind(l => l.WhenPropertyChanges(nameof(MessageIdentification)),
			r => r.ActionTypeData.WhenCaseChanges(d => (d as Pro.Entity.IAction.Types.IActionTypeData.IMessage)?.Value.MessageIdentificaton.WhenAnyValueChanges),
			(l, r) =>
			{
				Pro.Entity.IAction.Types.IMessageType? messageData = MessageData(r);
				if (messageData is null)
					return;
				messageData.MessageIdentificaton.Value.ParameterUuid.Set(l.MessageID.NullIfEmpty());
				messageData.MessageIdentificaton.Value.ParameterName.Set(l.MessageName);
			}, (r, l) =>
			{
				Pro.Entity.IAction.Types.IMessageType? messageData = MessageData(r);
				if (messageData is null)
					return;
				ICollectionElementType id = messageData.MessageIdentificaton.Value;
				// The with expression keeps the other Identification fields; a null entity name
				// becomes an empty string.
				l.MessageIdentification = l.MessageIdentification with
				{
					Id = id.ParameterUuid.ToGuidOrEmpty(),
					Name = id.ParameterName.Value ?? string.Empty
				};
			}, scheduler: scheduler.Scheduler)
		   .DoBeforeInitializeRightFromLeft(() => tokensBinder?.InitializeRightFromLeft())
		   .DoBeforeInitializeLeftFromRight(() => tokensBinder?.InitializeLeftFromRight())
		   .RegisterChildDisposable(() => tokens)
		   .RegisterChildDisposable(() => replacements);

		return left
		 .Bind(scheduler, entityFactory, right, binder);
	}
	/// <summary>
	/// Returns null when the entity's type data is not the message case, and every binding callback
	/// then does nothing.
	/// </summary>
	private static Pro.Entity.IAction.Types.IMessageType? MessageData(Pro.Entity.IAction action)
		=> ((action.ActionTypeData.Value as Pro.Entity.IAction.Types.IActionTypeData.IMessage)?.Value);

	public override ActionType ActionType => ActionType.Message;
	public Guid MessageID => MessageIdentification.Id;
	public string MessageName => MessageIdentification.Name;
	private Identification MessageIdentification
	{
		get => _messageIdentification;
		// On change, refreshes the dependent properties, re-aligns the tokens with the newly
		// linked message and marks the action as modified.
		set => SetValue(nameof(MessageIdentification), ref _messageIdentification, value, (_, _) =>
		{
			OnPropertyChanged(nameof(MessageName));
			OnPropertyChanged(nameof(MessageID));
			OnPropertyChanged(nameof(IsValid));
			UpdateTokens();
			OnDataModified();
		});
	}

	public MessageTokenCollection Tokens { get; }
	/// <summary>
	/// False when there is no collection or when no message matches the stored id or name.
	/// </summary>
	public override bool IsValid => TryFindMessage(out _);
	public ScrimPosition Position => ScrimPosition.TopLeft;
	public DisplayMode DisplayMode => DisplayMode.Label;
	public bool IsEditable => true;
	public ListViewType ListViewType => ListViewType.Content;
	protected override string DefaultName => LocalizedStrings.Get(nameof(LocalizedStrings.ACTION_TYPE_MESSAGE_title));
	public TimelineItemType TimelineItemType => TimelineItemType.Actions;

	/// <summary>
	/// Without a collection the action never subscribes and is never valid; token edits still
	/// report data modification.
	/// </summary>
	public MessageAction(MessageCollection? messages = null)
	{
		Tokens = [];
		Tokens.CollectionModified += OnDataModified;
		if (messages is not null)
		{
			_messages = messages;
			Attach();
		}
	}

	public override void Reattach()
	{
		// Name and tokens are refreshed only on a transition from detached to attached, to catch
		// changes missed while unsubscribed.
		bool wasSubscribed = _isSubscribed;
		Attach();
		if (!wasSubscribed && TryFindMessage(out Message? message))
		{
			Messages_NameChanged(message);
			UpdateTokens();
		}
	}

	private void Attach()
	{
		// Does nothing if already subscribed or if no collection was given.
		if (_isSubscribed || _messages is null) return;
		_isSubscribed = true;
		_messages.CollectionChanged += Messages_CollectionChanged;
		_messages.TokensChanged += UpdateTokens;
		_messages.NameChanged += Messages_NameChanged;
	}

	private void Messages_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs args) => OnPropertyChanged(nameof(IsValid));

	protected override void Dispose(bool disposing)
	{
		if (disposing && _isSubscribed)
		{
			// Safe to dereference because _isSubscribed is set only after Attach has found a
			// non-null collection.
			_messages!.CollectionChanged -= Messages_CollectionChanged;
			_messages.TokensChanged -= UpdateTokens;
			_messages.NameChanged -= Messages_NameChanged;
			_isSubscribed = false;
		}
		base.Dispose(disposing);
	}

	public void SetMessage(Message message) => SetMessage(message.ID, message.Name);

	public void SetMessage(Guid id, string name) => SetIdentifier(id, name);
	public void SetIdentifier(Guid id, string name)
	{
		// Setting the same id again does nothing, even when the name differs.
		if (id == MessageID)
			return;

		Identification oldIdentification = MessageIdentification;
		// Snapshot taken before the change, for undo.
		TokenValue[] oldValues = Tokens.SerializeTokenValues().ToArray();
		MessageIdentification = MessageIdentification with
		{
			Id = id,
			Name = name
		};
		// The setter above has already matched the token definitions; this copies the message's
		// own token values as the new defaults.
		if (TryFindMessage(out Message? message))
			Tokens.DeserializeTokenValues(message.Tokens.SerializeTokenValues());
		Identification newIdentification = MessageIdentification;
		TokenValue[] newValues = Tokens.SerializeTokenValues().ToArray();
		// Undo and redo restore the snapshots; coalesceWithLast false keeps this step as its own
		// entry.
		UndoStack?.Commit(UndoActionTypes.ActionSetMessage.ToAction(coalesceWithLast: false), () =>
		{
			RestoreMessage(oldIdentification, oldValues);
		}, () =>
		{
			RestoreMessage(newIdentification, newValues);
		}, isNotHistory: true);
	}

	/// <summary>
	/// The identification goes first, because its setter runs UpdateTokens; the saved values then
	/// overwrite the realigned tokens.
	/// </summary>
	private void RestoreMessage(Identification identification, TokenValue[] values)
	{
		MessageIdentification = identification;
		Tokens.DeserializeTokenValues(values);
	}

	/// <summary>
	/// The clone shares the same collection, so it subscribes to it as well.
	/// </summary>
	public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new MessageAction(_messages));

	protected override T CopyProperties<T>(T action)
	{
		if (action is MessageAction messageAction)
			messageAction.SetMessage(MessageID, MessageName);
		return base.CopyProperties(action);
	}

	private bool TryFindMessage([NotNullWhen(true)] out Message? message)
	{
		message = _messages?.FirstOrDefaultBy(m => m.ID == MessageID, m => m.Name.Equals(MessageName));
		return message != null;
	}
	private void UpdateTokens()
	{
		if (!TryFindMessage(out Message? message))
			return;

		// Tokens are matched by ID and runtime type. For example, local [A,B] against a definition
		// of [B,C] reuses B with its definition updated, clones and adds C, removes A, and sorts
		// the result to B,C.
		MessageTokenBase[] tokenDefinitions = message.Tokens
		                                             .Select(definition =>
		                                             {
			                                             MessageTokenBase? old = Tokens.FirstOrDefault(t => t.ID == definition.ID && t.GetType() == definition.GetType());
			                                             if (old is not null)
			                                             {
				                                             old.CopyDefinitionFrom(definition);
				                                             return old;
			                                             }
			                                             MessageTokenBase newToken = (MessageTokenBase)definition.Clone();
			                                             // Per-item collection notifications are suppressed
			                                             // while the token set is rebuilt.
			                                             Tokens.Add(newToken, notifyCollectionModified: false);
			                                             return newToken;
		                                             })
		                                             .ToArray();

		// ToArray copies the stale tokens first, so the collection is not changed while it is
		// being enumerated.
		Tokens.Except(tokenDefinitions)
		      .ToArray()
		      .ForEach(t => Tokens.Remove(t, notifyCollectionModified: false));

		Tokens.SortTokens(tokenDefinitions);
	}

	private void Messages_NameChanged(Message? message)
	{
		// Renames of other messages are ignored; the match here is by id only.
		if (message is null || message.ID != MessageID)
			return;

		MessageIdentification = MessageIdentification with
		{
			Name = message.Name
		};
	}

	public override Pro.SerializationInterop.RVProtoData.Action Serialize()
	{
		// Set up the base structure
		Pro.SerializationInterop.RVProtoData.Action protoAction = base.Serialize();
		protoAction.Message = new Pro.SerializationInterop.RVProtoData.Action.Types.MessageType()
		{
			MessageIdentificaton = (MessageID, MessageName).ToProtoCollectionElement()
		};
		protoAction.Message.Content.AddRange(Tokens.SerializeTokenValues());

		return protoAction;
	}
	public override void Deserialize(Pro.SerializationInterop.RVProtoData.Action data, ApplicationData applicationData)
	{
		base.Deserialize(data, applicationData);
		if (data?.Message is { } protoData)
		{
			// The loaded id and name replace the current ones, which also triggers a token
			// refresh.
			MessageIdentification = MessageIdentification with
			{
				Id = protoData.MessageIdentificaton.ParameterUuid.ToGuid(),
				Name = protoData.MessageIdentificaton.ParameterName
			};
			// Aligns the token set with the message before the stored values are applied, so the
			// values land on the right tokens.
			UpdateTokens();
			Tokens.DeserializeTokenValues(protoData.Content);
		}
	}
	/// <summary>
	/// Passes the undo stack on to Tokens, so token edits are recorded on it too.
	/// </summary>
	protected override void OnUndoStackChanged(UndoStack undoStack) => Tokens.UndoStack = undoStack;
}
