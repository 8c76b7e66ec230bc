/*
 * Implements a trigger action that points at a message by id and name and keeps its own copy of
 * that message's tokens with values local to the action. A shared message collection, the undo
 * history, protobuf data and an entity model are all kept in step with it. Setting the
 * identification raises change notifications, rebuilds the tokens from the matching message
 * definition and marks the data modified. Events from the collection re-check validity, resync the
 * tokens and follow renames of the referenced message. CreateBinder binds the identification and
 * the token values in both directions to an IAction entity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.DO.Application;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Presentation;
using Pro.DO.Utility;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Localization;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Triggering;
using Message = ProPresenter.DO.Messages.Message;
using Action = Pro.SerializationInterop.RVProtoData.Action;
using IAction = Pro.Entity.IAction;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;

namespace ProPresenter.DO.Actions;

public class MessageAction : ActionBase, IScrimSource, IActionDataIdentifier, ITimelineItem
{
    private readonly MessageCollection? _messages;

    public override ActionType ActionType => ActionType.Message;

    public Guid MessageID => _messageIdentification.Id;

    public string MessageName => _messageIdentification.Name;

    private Identification MessageIdentification
    {
        get => _messageIdentification;
        set
        {
            // The callback rebuilds the tokens before OnDataModified, so listeners on data
            // modification already see the token set matching the new message.
            SetValue(nameof(MessageIdentification), ref _messageIdentification, value, (o, n) =>
            {
                OnPropertyChanged(nameof(MessageName));
                OnPropertyChanged(nameof(MessageID));
                OnPropertyChanged(nameof(IsValid));
                UpdateTokens();
                OnDataModified();
            });
        }
    }

    public MessageTokenCollection Tokens { get; }

    public override bool IsValid => TryFindMessage(out _);

    public ScrimPosition Position => ScrimPosition.TopLeft;

    public DisplayMode DisplayMode => DisplayMode.Label;

    public bool IsEditable => true;

    public ListViewType ListViewType => ListViewType.Content;

    protected override string DefaultName => LocalizedStrings.Get("ACTION_TYPE_MESSAGE_title");

    public TimelineItemType TimelineItemType => TimelineItemType.Actions;

    private Identification _messageIdentification = Identification.Empty();

    /// <summary>
    /// Without a collection, TryFindMessage always fails, so IsValid is false and UpdateTokens
    /// leaves the tokens untouched.
    /// </summary>
    public MessageAction(MessageCollection? messages = null)
    {
        Tokens = new ();
        Tokens.CollectionModified += OnDataModified;

        if (messages is not null)
        {
            _messages = messages;
            _messages.CollectionChanged += (_, _) => OnPropertyChanged(nameof(IsValid));
            _messages.TokensChanged += UpdateTokens;
            _messages.NameChanged += Messages_NameChanged;
        }
    }

    public void SetMessage(Message message) => SetMessage(message.ID, message.Name);

    public void SetMessage(Guid id, string name) => SetIdentifier(id, name);

    public void SetIdentifier(Guid id, string name)
    {
        // Only the id is compared, so the same id with a different name does nothing here; renames
        // arrive through Messages_NameChanged.
        if (id == MessageID) return;

        var oldIdentification = MessageIdentification;
        // Identification and token values are captured before the change so the undo closure can
        // put both back.
        var oldValues = Tokens.SerializeTokenValues().ToArray();
        MessageIdentification = MessageIdentification with
        {
            Id = id,
            Name = name
        };

        // The setter above has already matched token definitions; this step overwrites the values
        // with the message's own current values.
        if (TryFindMessage(out var message))
        {
            Tokens.DeserializeTokenValues(message.Tokens.SerializeTokenValues());
        }

        var newIdentification = MessageIdentification;
        var newValues = Tokens.SerializeTokenValues().ToArray();
        // With no undo stack nothing is recorded. Both closures go through RestoreMessage, so undo
        // and redo each reapply identification and then values.
        UndoStack?.Commit(UndoActionTypes.ActionSetMessage.ToAction(), () =>
        {
            RestoreMessage(oldIdentification, oldValues);
        }, () =>
        {
            RestoreMessage(newIdentification, newValues);
        }, autoFinalize: false);
    }

    /// <summary>
    /// Order matters: assigning the identification rebuilds the token set, and only then can the
    /// saved values be applied to the matching tokens.
    /// </summary>
    private void RestoreMessage(Identification identification, TokenValue[] values)
    {
        MessageIdentification = identification;
        Tokens.DeserializeTokenValues(values);
    }

    /// <summary>
    /// The clone gets the same message collection so it can resolve the same message and its
    /// tokens.
    /// </summary>
    public override Pro.DO.Triggering.IAction Clone() => CopyProperties(new MessageAction(_messages));

    protected override T CopyProperties<T>(T action)
    {
        if (action is MessageAction messageAction)
        {
            messageAction.SetMessage(MessageID, MessageName);
        }
        return base.CopyProperties(action);
    }

    /// <summary>
    /// Returns false when there is no collection or no message satisfies the id and name
    /// predicates.
    /// </summary>
    private bool TryFindMessage([NotNullWhen(true)] out Message? message) =>
        (message = _messages?.FirstOrDefaultBy(m => m.ID == MessageID, m => m.Name.Equals(MessageName))) is not null;

    private void UpdateTokens()
    {
        // Token additions, removals and reordering made while syncing run inside the undo stack's
        // ignore context, so they are not recorded as separate undo steps.
        using (UndoStack.StartIgnoreContext())
        {
            if (!TryFindMessage(out var message)) return;

            var tokens = message.Tokens.Select(definition =>
            {
                // A token is reused only when both ID and runtime type match. It keeps its value
                // but takes the updated definition. Example: the message has A and B, and the
                // action has A and C. A is updated, B is cloned and added, C is removed, and the
                // order becomes A, B.
                if (Tokens.FirstOrDefault(t => t.ID == definition.ID && t.GetType() == definition.GetType()) is { } match)
                {
                    match.CopyDefinitionFrom(definition);
                    return match;
                }

                var clone = (MessageTokenBase)definition.Clone();
                Tokens.Add(clone, true);
                return clone;
            }).ToArray();

            // ToArray materializes the leftovers first, so removal does not modify Tokens while it
            // is being enumerated.
            Tokens.Except(tokens).ToArray().ForEach(t => Tokens.Remove(t, true));
            Tokens.SortTokens(tokens);
        }
    }

    private void Messages_NameChanged(Message? message)
    {
        // Only reacts to the message this action references. The id stays the same; only the name
        // is refreshed, through the setter.
        if (message is null || message.ID != MessageID) return;

        MessageIdentification = MessageIdentification with
        {
            Name = message.Name
        };
    }

    #region IProtoSerializable
    public override Action Serialize()
    {
        var proto = base.Serialize();
        proto.Message = new Action.Types.MessageType
        {
            MessageIdentificaton = (MessageID, MessageName).ToProtoCollectionElement()
        };
        // Token values are appended after the identification, in the order SerializeTokenValues
        // yields them.
        proto.Message.Content.AddRange(Tokens.SerializeTokenValues());

        return proto;
    }

    public override void Deserialize(Action? data, ApplicationData applicationData)
    {
        base.Deserialize(data, applicationData);

        if (data?.Message is { } proto)
        {
            MessageIdentification = MessageIdentification with
            {
                Id = proto.MessageIdentificaton.ParameterUuid.ToGuid(),
                Name = proto.MessageIdentificaton.ParameterName
            };
            // Token definitions are built before the stored values are applied, so each value has
            // a matching token to land on.
            UpdateTokens();
            Tokens.DeserializeTokenValues(proto.Content);
        }
    }
    #endregion

    protected override void OnUndoStackChanged(UndoStack undoStack)
    {
        // Token edits are recorded on the same undo stack as the action.
        Tokens.UndoStack = undoStack;
    }

    public static IReadOnlyObjectBinder<Pro.DO.Triggering.IAction, IAction> CreateBinder(
        IUiScheduler scheduler,
        IEntityFactory entityFactory,
        MessageAction left, IAction right)
    {
        // NOTE: Initialize default message structure if none
        if (right.ActionTypeData.Value is not IAction.Types.IActionTypeData.IMessage)
        {
            // Puts a message case into the entity so the bindings below always have a message
            // structure to write into.
            right.ActionTypeData.Set(entityFactory.Create<IAction.Types.IActionTypeData.IMessage>());
        }

        var tokens = new SerialDisposable();
        IReadOnlyObjectBinder? tokensBinder = null;
        var isInitialValue = true;
        // Each time the action type data is replaced, a new token binder is created, and the
        // SerialDisposable disposes the previous one. The first emission skips initialization
        // because the main binder's initialize hooks below run it.
        var replacements = right.ActionTypeData.WhenValueChanges.Subscribe(_ =>
        {
            var message = GetMessageData(right);
            tokensBinder = message is not null
                ? MessageTokenCollection.CreateActionTokenValuesBinder(scheduler, entityFactory, left.Tokens, message.Content)
                : null;
            tokens.Disposable = tokensBinder;
            if (!isInitialValue)
            {
                tokensBinder?.InitializeLeftFromRight();
            }

            isInitialValue = false;
        });

        var binder = new ObjectBinder<MessageAction, IAction>(left, right)
            .Bind(
                l => l.WhenPropertyChanges(nameof(MessageIdentification)),
                r => r.ActionTypeData.WhenCaseChanges(
                    d => (d as IAction.Types.IActionTypeData.IMessage)?.Value.MessageIdentificaton.WhenAnyValueChanges!),
                (l, r) =>
                {
                    if (GetMessageData(r) is not { } data) return;

                    // An empty Guid is written as null rather than as an all-zero id.
                    data.MessageIdentificaton.Value.ParameterUuid.Set(l.MessageID.NullIfEmpty());
                    data.MessageIdentificaton.Value.ParameterName.Set(l.MessageName);
                },
                (r, l) =>
                {
                    if (GetMessageData(r) is not { } data) return;

                    var entity = data.MessageIdentificaton.Value;
                    // A missing uuid becomes Guid.Empty and a null name becomes an empty string.
                    // Assigning through the setter also resyncs the tokens to the referenced
                    // message.
                    l.MessageIdentification = l.MessageIdentification with
                    {
                        Id = entity.ParameterUuid.ToGuidOrEmpty(),
                        Name = entity.ParameterName.Value ?? string.Empty
                    };
                }, null, scheduler.Scheduler)
            .DoBeforeInitializeRightFromLeft(() => tokensBinder?.InitializeRightFromLeft())
            .DoBeforeInitializeLeftFromRight(() => tokensBinder?.InitializeLeftFromRight())
            .RegisterChildDisposable(() => tokens)
            .RegisterChildDisposable(() => replacements);

        return left.Bind(scheduler, entityFactory, right, binder);
    }

    /// <summary>
    /// Returns null when the entity's action type data is not the message case.
    /// </summary>
    private static IAction.Types.IMessageType? GetMessageData(IAction action) =>
        (action.ActionTypeData.Value as IAction.Types.IActionTypeData.IMessage)?.Value;
}
