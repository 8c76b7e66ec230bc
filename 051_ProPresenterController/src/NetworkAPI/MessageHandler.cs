/*
 * Serves the v1 network API's message endpoints: Handle routes a request to list, create, read,
 * update, delete, trigger or clear a presentation message, and each handler fills a response
 * inside Common.Build. Incoming messages go through UpdateMessage, which turns "{name}"
 * placeholders in the API text into "${uuid}" references and builds matching token and token-value
 * entries on a serialized copy of the message, which is then deserialized back into the live
 * message. Outgoing messages are built by CreateProtoMessage and the CreateProto* helpers, which
 * render tokens back as "{name}". Collection and message edits run on the UI dispatcher inside
 * undo-stack ignore contexts. Small switch helpers map enums both ways between the API and local
 * formats.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using JetBrains.Annotations;
using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;
using Pro.DO.Utility;
using Pro.Common.ToastNotifications;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Timer;
using Message = ProPresenter.DO.Messages.Message;
using TimeSlice = Pro.Common.Time.TimeSlice;

namespace ProPresenter.Controller.NetworkAPI;

using Data = Pro.SerializationInterop.RVProtoData;

public static partial class MessageHandler
{
    /// <summary>
    /// Entry point for message requests; the arms are tested in order and the first field that is
    /// set picks the handler. A request with none of these fields set matches no arm, and the
    /// switch expression then throws.
    /// </summary>
    public static NetworkAPI_v1 Handle(IAPIv1Service service, API_v1_Message_Request request)
    {
        return request switch
               {
                   { Messages: not null } => Messages(service),
                   { CreateMessage: { } create } => CreateMessage(service, create.Message),
                   { GetMessage: { } get } => GetMessage(service, get.Id),
                   { PutMessage: { } put } => PutMessage(service, put.Id, put.Message),
                   { DeleteMessage: { } delete } => DeleteMessage(service, delete.Id),
                   { TriggerMessage: { } trigger } => TriggerMessage(service, trigger),
                   { ClearMessage: { } clear } => ClearMessage(service, clear.Id)
               };
    }

    /// <summary>
    /// Lists every message in the collection. Each message's position in service.Messages becomes
    /// the index passed to CreateProtoMessage and then to Common.ID, so the first message gets
    /// index 0, the second 1, and so on.
    /// </summary>
    public static NetworkAPI_v1 Messages(IAPIv1Service service)
    {
        return Common.Build(v1 =>
                            {
                                // Unlike the single-item handlers, which use Common.Action, the
                                // list response is built on an action created by
                                // Common.StreamingAction for the list path.
                                NetworkAPI_v1.Types.Action action = Common.StreamingAction(v1, "/v1/messages");
                                API_v1_Message_Response messageResponse = action.MessageResponse();

                                API_v1_Message_Response.Types.Messages messages = new();

                                // The indexed Select overload supplies the position, cast to uint
                                // for the ID.
                                messages.Messages_.Add(service.Messages.Select((m, index) => CreateProtoMessage(m, (uint)index, service.Timers)));
                                messageResponse.Messages = messages;
                            });
    }

    /// <summary>
    /// Builds a new message from the request on the UI dispatcher and appends it to the collection.
    /// If UpdateMessage rejects the request (a timer token naming an unknown timer), the response
    /// is BadRequest and nothing is added.
    /// </summary>
    private static NetworkAPI_v1 CreateMessage(IAPIv1Service service, API_v1_Message message)
    {
        return Common.Build(v1 =>
                            {
                                // Construction, insertion and the response fields are all set
                                // inside this dispatched delegate.
                                service.Dependencies.UiDispatcher.Invoke(() =>
                                                                         {
                                                                             Message newMessage = new(service.Dependencies.ApplicationEventPublisher,
                                                                                                      service.Dependencies.ProPresenterResourceService.Themes);
                                                                             // UpdateMessage starts from newMessage.Serialize(),
                                                                             // so any field the API request does not set keeps
                                                                             // the value a freshly constructed message has.
                                                                             if (UpdateMessage(newMessage, service.Timers, message, out Data.Message? messageData))
                                                                             {
                                                                                 // Deserialize is only reached on success, because
                                                                                 // messageData is only guaranteed non-null when
                                                                                 // UpdateMessage returns true.
                                                                                 newMessage.Deserialize(messageData);

                                                                                 // The add runs while the collection's undo-stack
                                                                                 // ignore context is open; the context closes at the
                                                                                 // end of the using block.
                                                                                 using (service.Messages.UndoStack.StartIgnoreContext())
                                                                                 {
                                                                                     service.Messages.AddMessage(newMessage);
                                                                                 }

                                                                                 API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                                                                 // The reported index is Count - 1, the last position
                                                                                 // after the add; with three messages already
                                                                                 // present, the new one is reported with index 3.
                                                                                 messageResponse.CreateMessage = new API_v1_Message_Response.Types.CreateMessage { Message = CreateProtoMessage(newMessage, (uint)(service.Messages.Count - 1), service.Timers) };
                                                                             }
                                                                             else
                                                                             {
                                                                                 Common.BadRequest(Common.Action(v1));
                                                                             }
                                                                         });
                            });
    }

    /// <summary>
    /// Looks the message up by the request id through Common.TryFindItem, which also yields its
    /// index, and returns it in API form or answers NotFound.
    /// </summary>
    private static NetworkAPI_v1 GetMessage(IAPIv1Service service, string id)
    {
        return Common.Build(v1 =>
                            {
                                if (Common.TryFindItem(service.Messages, id, out ItemPacket<Message> foundMessageItem))
                                {
                                    API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                    messageResponse.GetMessage = new API_v1_Message_Response.Types.GetMessage
                                                                 {
                                                                     Message = CreateProtoMessage(foundMessageItem.Item, foundMessageItem.Index, service.Timers)
                                                                 };
                                }
                                else
                                {
                                    Common.NotFound(Common.Action(v1));
                                }
                            });
    }

    /// <summary>
    /// Replaces an existing message's title, theme, text and tokens with the request's values. The
    /// lookup runs on the calling thread; only the update itself is dispatched to the UI.
    /// </summary>
    private static NetworkAPI_v1 PutMessage(IAPIv1Service service, string id, API_v1_Message message)
    {
        return Common.Build(v1 =>
                            {
                                if (Common.TryFindItem(service.Messages, id, out ItemPacket<Message> foundMessageItem))
                                {
                                    // The ignore context is taken from the message's own
                                    // UndoStack, which may be null; a using over a null value is
                                    // allowed and then disposes nothing.
                                    service.Dependencies.UiDispatcher.Invoke(() =>
                                                                             {
                                                                                 using UndoStack.IgnoreContext? ignoreContext = foundMessageItem.Item.UndoStack?.StartIgnoreContext();

                                                                                 // UpdateMessage works on a serialized copy, so the
                                                                                 // live message is only changed once Deserialize
                                                                                 // runs, and then its old tokens are fully replaced
                                                                                 // by those rebuilt from the request text.
                                                                                 if (UpdateMessage(foundMessageItem.Item, service.Timers, message, out Data.Message? messageData))
                                                                                 {
                                                                                     foundMessageItem.Item.Deserialize(messageData);
                                                                                     // Called after Deserialize has applied the new
                                                                                     // template.
                                                                                     foundMessageItem.Item.NotifyThemeChanged();
                                                                                     API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                                                                     messageResponse.PutMessage = new API_v1_Message_Response.Types.PutMessage
                                                                                                                  {
                                                                                                                      Message = CreateProtoMessage(foundMessageItem.Item, foundMessageItem.Index, service.Timers)
                                                                                                                  };
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                     // On failure Deserialize is skipped, so the stored
                                                                                     // message keeps its previous content.
                                                                                     Common.BadRequest(Common.Action(v1));
                                                                                 }
                                                                             });
                                }
                                else
                                {
                                    // Unknown id: nothing is dispatched and the response is
                                    // NotFound.
                                    Common.NotFound(Common.Action(v1));
                                }
                            });
    }

    /// <summary>
    /// Copies values from the trigger request onto the message's existing tokens, matching each
    /// request token by Name against a token's Content. Request tokens with no match, or whose kind
    /// differs from the matched token's kind, are ignored; no token is ever added or removed.
    /// </summary>
    private static void UpdateToken(Message message, IEnumerable<API_v1_Message.Types.API_v1_MessageToken> tokens)
    {
        foreach (API_v1_Message.Types.API_v1_MessageToken protoToken in tokens)
        {
            // With duplicate Content values only the first token in message.Tokens is updated.
            MessageTokenBase? token = message.Tokens.FirstOrDefault(t => t.Content == protoToken.Name);

            switch (protoToken.TokenTypeCase)
            {
                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Text:
                    {
                        // A text value sent for a name that belongs to a timer or clock token
                        // fails this type test and is skipped.
                        if (token is TextToken text)
                        {
                            text.Text = protoToken.Text.Text;
                        }

                        break;
                    }

                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Timer:
                    {
                        if (token is TimerToken timer)
                        {
                            // This edits the TimerData the token references in place, unlike
                            // UpdateMessage, which edits a clone.
                            UpdateTimerData(timer.Timer, protoToken.Timer);
                        }

                        break;
                    }

                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Clock:
                    {
                        if (token is ClockToken clock)
                        {
                            // Date and time formats both go through ProtoLocalClockFormat and are
                            // then converted to the FormatLength the clock data stores.
                            clock.ClockData.Use24HourFormat = protoToken.Clock.Is24Hours;
                            clock.ClockData.DateFormatLength = ProtoLocalClockFormat(protoToken.Clock.Date).ToFormatLength();
                            clock.ClockData.TimeFormatLength = ProtoLocalClockFormat(protoToken.Clock.Time).ToFormatLength();
                        }

                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Builds the serialized form of a message from an API message, starting from
    /// message.Serialize() and then replacing title, template, text and tokens. Returns false only
    /// when a timer token names a timer not found in timers; protoMessage is then still assigned
    /// but partly built, and callers must discard it.
    /// </summary>
    private static bool UpdateMessage(Message message, TimerCollection timers, API_v1_Message protoAPIMessage, [NotNullWhen(true)] out Data.Message? protoMessage)
    {
        protoMessage = message.Serialize();

        // Clearing first means the result holds only tokens referenced by placeholders in the new
        // text; tokens the message had before are dropped.
        protoMessage.Tokens.Clear();
        protoMessage.TokenValues.Clear();

        // The title comes from the API Id's Name and the template from the Theme's uuid and name.
        protoMessage.Title = protoAPIMessage.Id.Name;
        protoMessage.Template = new Data.TemplateIdentification
                                {
                                    SlideUuid = new Data.UUID
                                                {
                                                    String = protoAPIMessage.Theme.Uuid
                                                },
                                    SlideName = protoAPIMessage.Theme.Name
                                };

        // Working copy of the text; each handled token rewrites its placeholder in this string.
        string messageText = protoAPIMessage.Message;

        // For each "{...}" match in the original text, the API token whose Name equals the
        // captured name is picked; placeholders with no such token become null and are removed by
        // NonNull, and API tokens not referenced in the text are never used. Text "{a} and {a}"
        // yields token a twice, so each occurrence gets its own token entry.
        IEnumerable<API_v1_Message.Types.API_v1_MessageToken> tokens = TokenRegex()
                                                                       .Matches(messageText)
                                                                       .Cast<Match>()
                                                                       .Where(m => m.Success)
                                                                       .Select(m =>
                                                                               {
                                                                                   return protoAPIMessage.Tokens.FirstOrDefault(t => t.Name == m.Groups[1].Value);
                                                                               })
                                                                       .NonNull();

        // Tracks the uuids already used in this message so that no two tokens share one.
        HashSet<Guid> uuidList = [];

        foreach (API_v1_Message.Types.API_v1_MessageToken protoToken in tokens)
        {
            // A uuid that fails to parse, or one already used, is replaced by a fresh Guid. For
            // "{a} and {a}" with the same uuid on token a, the first occurrence keeps it and the
            // second gets a new one.
            if (!Guid.TryParse(protoToken.Uuid, out Guid uuid)
             || !uuidList.Add(uuid))
            {
                uuid = Guid.NewGuid();

                uuidList.Add(uuid);
            }

            // The token and its value are linked only through the shared uuid: TokenValue.TokenId
            // is set to the token's Uuid.
            Data.Message.Types.Token token = new Data.Message.Types.Token
                                             {
                                                 Uuid = uuid.ToUUID()
                                             };

            Data.Message.Types.TokenValue tokenValue = new Data.Message.Types.TokenValue
                                                       {
                                                           TokenId = token.Uuid,
                                                           TokenName = protoToken.Name
                                                       };

            // A request token with none of the three kinds set matches no case; it still gets an
            // empty token and value pair and its placeholder is still rewritten.
            switch (protoToken.TokenTypeCase)
            {
                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Text:
                    token.Text = new Data.Message.Types.Token.Types.TokenTypeText
                                 {
                                     Name = protoToken.Name
                                 };

                    tokenValue.Text = new Data.Message.Types.TokenValue.Types.TokenValueText
                                      {
                                          Value = protoToken.Text.Text
                                      };

                    break;

                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Timer:
                    // The timer is resolved by the request's timer id against the shared timer
                    // collection; an unknown id fails the whole update.
                    if (Common.TryFindItem(timers, protoToken.Timer.Id, out ItemPacket<TimerData> foundTimer))
                    {
                        // The clone takes the request's timer settings so that the stored timer in
                        // the collection is not changed by a message edit.
                        TimerData tempTimer = foundTimer.Item.Clone();

                        UpdateTimerData(tempTimer, protoToken.Timer);

                        token.Timer = new Data.Message.Types.Token.Types.TokenTypeTimer
                                      {
                                          TimerUuid = foundTimer.Item.ID.ToUUID(),
                                          Name = foundTimer.Item.Name
                                      };

                        tokenValue.Timer = new Data.Message.Types.TokenValue.Types.TokenValueTimer
                                           {
                                               Configuration = tempTimer.Source?.Serialize(),
                                               Format = ToProtoTimeFormat(protoToken.Timer.Format)
                                           };
                    }
                    else
                    {
                        // Returning here leaves protoMessage partly filled; callers skip
                        // Deserialize on false.
                        return false;
                    }

                    break;

                case API_v1_Message.Types.API_v1_MessageToken.TokenTypeOneofCase.Clock:
                    token.Clock = new Data.Message.Types.Token.Types.TokenTypeClock();

                    tokenValue.Clock = new Data.Message.Types.TokenValue.Types.TokenValueClock
                                       {
                                           Format = new Data.Clock.Types.Format
                                                    {
                                                        DateType = ProtoLocalClockFormat(protoToken.Clock.Date),
                                                        TimeFormat = ProtoLocalClockFormat(protoToken.Clock.Time),
                                                        MilitaryTimeEnabled = protoToken.Clock.Is24Hours
                                                    }
                                       };

                    break;
            }

            // ReSharper disable once UseStringInterpolation
            messageText = new Regex(Regex.Escape(String.Format("{{{0}}}", protoToken.Name))).Replace(messageText, String.Format("${{{0}}}", token.Uuid.String), 1);

            // Before the add, the first remaining "{name}" in messageText was replaced by
            // "${uuid}" of this token; Regex.Escape makes the braces and any special characters in
            // the name match literally, and the count of 1 means repeated placeholders are
            // consumed one per loop pass. For example "Hi {who}" with a token whose uuid string is
            // U becomes "Hi ${U}".
            protoMessage.Tokens.Add(token);
            protoMessage.TokenValues.Add(tokenValue);
        }

        // Placeholders that matched no API token are still in their "{name}" form here.
        protoMessage.MessageText = messageText;

        return true;
    }

    /// <summary>
    /// The lazy quantifier matches the shortest brace pair, so "{a}{b}" yields the two names a and
    /// b rather than one match "a}{b".
    /// </summary>
    [GeneratedRegex(@"\{(.*?)\}")]
    private static partial Regex TokenRegex();

    /// <summary>
    /// Applies an API timer token's settings to a TimerData: the overrun flag, then the timer kind
    /// and its fields. Does nothing if the timer, the token or the timer's Source is null, and a
    /// token with no configuration case set changes only the overrun flag.
    /// </summary>
    private static void UpdateTimerData(TimerData? timer, API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken? protoToken)
    {
        if (timer == null || protoToken == null || timer.Source == null)
        {
            return;
        }

        timer.Source.IsOverRunAllowed = protoToken.AllowsOverrun;

        switch (protoToken.TimerConfigurationCase)
        {
            case API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken.TimerConfigurationOneofCase.Countdown:
                {
                    // UpdateSource switches the timer's kind; Source is checked again before use.
                    timer.UpdateSource(TimerType.Countdown);
                    if (timer.Source != null)
                    {
                        // The API duration is in seconds and becomes the countdown's start time.
                        timer.Source.StartTime = TimeSlice.FromSeconds(protoToken.Countdown.Duration);
                    }

                    break;
                }

            case API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken.TimerConfigurationOneofCase.CountDownToTime:
                {
                    timer.UpdateSource(TimerType.CountdownToTime);

                    // The null-forgiving access below relies on UpdateSource having set a
                    // CountdownToTime source; any other source type makes the cast yield null and
                    // the next line throw.
                    CountdownToTime? countdownToTime = timer.Source as CountdownToTime;

                    countdownToTime!.EndTime = TimeSlice.FromSeconds(protoToken.CountDownToTime.TimeOfDay);
                    // The API period maps through ToTimeFormat, which falls back to 24-hour for
                    // unknown values.
                    countdownToTime.TimeFormat = protoToken.CountDownToTime.Period.ToTimeFormat();

                    break;
                }

            case API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken.TimerConfigurationOneofCase.Elapsed:
                {
                    timer.UpdateSource(TimerType.ElapsedTime);

                    // As above, this depends on UpdateSource having set an ElapsedTime source.
                    ElapsedTime? elapsedTime = timer.Source as ElapsedTime;

                    elapsedTime!.StartTime = TimeSlice.FromSeconds(protoToken.Elapsed.StartTime);
                    elapsedTime.EndTime = TimeSlice.FromSeconds(protoToken.Elapsed.EndTime);
                    // HasEndTime is copied as well, so a sent EndTime has an effect only when this
                    // flag is set.
                    elapsedTime.HasEndTime = protoToken.Elapsed.HasEndTime;

                    break;
                }
        }
    }

    /// <summary>
    /// Removes a message found by id on the UI dispatcher while the collection's undo-stack ignore
    /// context is open.
    /// </summary>
    private static NetworkAPI_v1 DeleteMessage(IAPIv1Service service, string id)
    {
        return Common.Build(v1 =>
                            {
                                if (Common.TryFindItem(service.Messages, id, out ItemPacket<Message> foundMessageItem))
                                {
                                    service.Dependencies.UiDispatcher.Invoke(() =>
                                                                             {
                                                                                 using UndoStack.IgnoreContext ignoreContext = service.Messages.UndoStack.StartIgnoreContext();

                                                                                 service.Messages.RemoveMessage(foundMessageItem.Item);
                                                                             });

                                    // The DeleteMessage response is written after the dispatched
                                    // removal and has no fields.
                                    API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                    messageResponse.DeleteMessage = new API_v1_Message_Response.Types.DeleteMessage();
                                }
                                else
                                {
                                    Common.NotFound(Common.Action(v1));
                                }
                            });
    }

    /// <summary>
    /// Clears a displayed message through service.Triggering. Unlike trigger, this call is made
    /// directly from the request, without the UI dispatcher.
    /// </summary>
    private static NetworkAPI_v1 ClearMessage(IAPIv1Service service, string id)
    {
        return Common.Build(v1 =>
                            {
                                if (Common.TryFindItem(service.Messages, id, out ItemPacket<Message> foundMessageItem))
                                {
                                    service.Triggering.ClearMessage(foundMessageItem.Item);

                                    API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                    messageResponse.ClearMessage = new API_v1_Message_Response.Types.ClearMessage();
                                }
                                else
                                {
                                    Common.NotFound(Common.Action(v1));
                                }
                            });
    }

    /// <summary>
    /// Triggers a message found by id, first applying any token values from the request. With
    /// RequiresConfirmation set, a toast with a localized title and a preview of the text built
    /// from the request tokens is shown, and the trigger only runs from the toast's callback. The
    /// response is success either way, so it does not tell whether the user confirmed.
    /// </summary>
    private static NetworkAPI_v1 TriggerMessage(IAPIv1Service service, API_v1_Message_Request.Types.TriggerMessage trigger)
    {
        return Common.Build(v1 =>
                            {
                                if (Common.TryFindItem(service.Messages, trigger.Id, out ItemPacket<Message> foundMessageItem))
                                {
                                    if (trigger.RequiresConfirmation)
                                    {
                                        // The third argument true and the callback are passed
                                        // through to ShowToast; the callback re-enters the UI
                                        // dispatcher before triggering.
                                        service.Dependencies.ToastNotifications.ShowToast(service.Dependencies.Localization.Get("MESSAGES_WINDOW_REQUEST_title"),
                                                                                          foundMessageItem.Item.GetMessageTextPreview(trigger.Tokens),
                                                                                          true,
                                                                                          () =>
                                                                                          {
                                                                                              service.Dependencies.UiDispatcher.Invoke(() =>
                                                                                                                                       {
                                                                                                                                           DoTriggerMessage(service,
                                                                                                                                                            foundMessageItem.Item,
                                                                                                                                                            trigger.Tokens);
                                                                                                                                       });
                                                                                          });
                                    }
                                    else
                                    {
                                        // Without confirmation the trigger runs at once on the
                                        // calling thread, not on the UI dispatcher.
                                        DoTriggerMessage(service, foundMessageItem.Item, trigger.Tokens);
                                    }

                                    // The success response is written whether or not a
                                    // confirmation is still pending.
                                    API_v1_Message_Response messageResponse = Common.Action(v1).MessageResponse();
                                    messageResponse.TriggerMessage = new API_v1_Message_Response.Types.TriggerMessage();
                                }
                                else
                                {
                                    Common.NotFound(Common.Action(v1));
                                }
                            });
    }

    /// <summary>
    /// Updates the live message's tokens and then triggers it. The order matters: reversed, the
    /// trigger would use the old token values.
    /// </summary>
    private static void DoTriggerMessage(IAPIv1Service service, Message message, IEnumerable<API_v1_Message.Types.API_v1_MessageToken> tokens)
    {
        UpdateToken(message, tokens);

        service.Triggering.TriggerMessage(message);
    }

    /// <summary>
    /// Returns the action's message response, creating and attaching it on first use, so repeated
    /// calls on one action all fill the same response object.
    /// </summary>
    private static API_v1_Message_Response MessageResponse(this NetworkAPI_v1.Types.Action action)
    {
        return action.MessageResponse ?? (action.MessageResponse = new API_v1_Message_Response());
    }

    /// <summary>
    /// Converts a message to API form, with index as the position used for its ID.
    /// </summary>
    private static API_v1_Message CreateProtoMessage(Message message, uint index, IEnumerable<TimerData> timers)
    {
        return new API_v1_Message
               {
                   Id = Common.ID(message, index),
                   Message = String.Join(String.Empty, message.EncodeToComponents("{{{0}}}", "{{{0}}}")),
                   Theme = Common.ID(message.SelectedTemplate?.Slide.ID ?? Guid.Empty, message.SelectedTemplate?.Name ?? String.Empty, 0),
                   Tokens =
                   {
                       message.Tokens
                              .ToArray()
                              .OfType<MessageTokenBase>()
                              .Select(t => CreateProtoToken(t, timers))
                              .OfType<API_v1_Message.Types.API_v1_MessageToken>()
                   }
               };
    }

    /// <summary>
    /// Picks the converter by token class; a token that is not a clock, text or timer token throws.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Message.Types.API_v1_MessageToken CreateProtoToken(MessageTokenBase token, IEnumerable<TimerData> timers)
    {
        return token switch
               {
                   ClockToken => CreateProtoClockToken(token.Content, token.SerializeTokenValue().Clock),
                   TextToken => CreateProtoTextToken(token.Content, token.SerializeTokenValue().Text),
                   TimerToken timerToken => CreateProtoTimerToken(timerToken, timers),
                   _ => throw new NotImplementedException()
               };
    }

    /// <summary>
    /// Converts a timer token using the serialized token value for overrun, format and
    /// configuration, and the timer's position in timers for its ID. When no timer matches,
    /// FirstOrDefault gives the default tuple (null, 0), and null is returned so the token is left
    /// out.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Message.Types.API_v1_MessageToken? CreateProtoTimerToken(TimerToken token, IEnumerable<TimerData> timers)
    {
        (TimerData? data, int index) = timers.Select((t, i) => (t, i)).FirstOrDefault(p => p.t.ID == token.Timer.ID);

        if (data == null)
        {
            return null;
        }

        // The token's own serialized value supplies the configuration and format shown over the
        // API, not the TimerData found in the collection.
        Data.Message.Types.TokenValue tokenValue = token.SerializeTokenValue();
        Data.Message.Types.TokenValue.Types.TokenValueTimer timer = tokenValue.Timer;

        API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken apiToken = new API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TimerToken
                                                                                     {
                                                                                         AllowsOverrun = timer.Configuration.AllowsOverrun,
                                                                                         Id = Common.ID(data, (uint)index),
                                                                                         Format = new API_v1_TimerFormat
                                                                                                  {
                                                                                                      Hour = timer.Format.Hour.LocalToProtoUnitDisplayFormat(),
                                                                                                      Minute = timer.Format.Minute.LocalToProtoUnitDisplayFormat(),
                                                                                                      Second = timer.Format.Second.LocalToProtoUnitDisplayFormat(),
                                                                                                      Millisecond = timer.Format.Millisecond.LocalToProtoUnitDisplayFormat()
                                                                                                  }
                                                                                     };

        // Exactly one configuration branch is copied; a configuration with none of the three set
        // throws.
        switch (timer.Configuration)
        {
            case { Countdown: {} countdown }:
                {
                    apiToken.Countdown = countdown.CreateCountdownProto();

                    break;
                }

            case { CountdownToTime: {} countdownToTime }:
                {
                    apiToken.CountDownToTime = countdownToTime.CreateCountdownToTimeProto();

                    break;
                }

            case { ElapsedTime: {} elapsed }:
                {
                    apiToken.Elapsed = elapsed.CreateElapsedTimeProto();

                    break;
                }

            default:
                throw new ArgumentOutOfRangeException();
        }

        // The API token's name is the TokenName stored in the serialized value.
        return new API_v1_Message.Types.API_v1_MessageToken
               {
                   Name = tokenValue.TokenName,
                   Timer = apiToken
               };
    }

    /// <summary>
    /// Converts an elapsed-time configuration, rounding start and end to whole seconds.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Timer.Types.API_v1_Timer_Elapsed CreateElapsedTimeProto(this Data.Timer.Types.Configuration.Types.TimerTypeElapsedTime elapsed)
    {
        return new API_v1_Timer.Types.API_v1_Timer_Elapsed
               {
                   EndTime = elapsed.EndTime.ToApiSeconds(),
                   HasEndTime = elapsed.HasEndTime,
                   StartTime = elapsed.StartTime.ToApiSeconds()
               };
    }

    /// <summary>
    /// Converts a countdown-to-time configuration to API seconds of day plus period.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Timer.Types.API_v1_Timer_CountdownToTime CreateCountdownToTimeProto(this Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime countdownToTime)
    {
        int timeOfDay = countdownToTime.TimeOfDay.ToApiSeconds();

        // For AM and PM periods, the time of day is reduced modulo 43200 seconds, twelve hours. A
        // stored 13:30, 48600 seconds, with period Pm becomes 5400 (1:30), and the period carries
        // the half of the day; 24-hour values are left as they are.
        if (countdownToTime.Period != Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod.TwentyFourHour)
        {
            timeOfDay %= 43200;
        }

        return new API_v1_Timer.Types.API_v1_Timer_CountdownToTime
               {
                   Period = countdownToTime.Period.LocalToProtoTimePeriod(),
                   TimeOfDay = timeOfDay
               };
    }

    /// <summary>
    /// Converts a countdown configuration; only the duration, rounded to whole seconds, is carried.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Timer.Types.API_v1_Timer_Countdown CreateCountdownProto(this Data.Timer.Types.Configuration.Types.TimerTypeCountdown countdown)
    {
        return new API_v1_Timer.Types.API_v1_Timer_Countdown
               {
                   Duration = countdown.Duration.ToApiSeconds(),
               };
    }

    /// <summary>
    /// Math.Round with no mode rounds midpoints to the even integer, so 2.5 becomes 2 and 3.5
    /// becomes 4, and the result is then cast to int.
    /// </summary>
    [MustUseReturnValue]
    private static int ToApiSeconds(this double seconds)
    {
        return (int)Math.Round(seconds);
    }

    /// <summary>
    /// Maps the local AM, PM and 24-hour periods to the API's; any other value throws.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Timer.Types.API_v1_TimePeriod LocalToProtoTimePeriod(this Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod period)
    {
        return period switch
               {
                   Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod.Am     => API_v1_Timer.Types.API_v1_TimePeriod.Am,
                   Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod.Pm     => API_v1_Timer.Types.API_v1_TimePeriod.Pm,
                   Data.Timer.Types.Configuration.Types.TimerTypeCountdownToTime.Types.TimePeriod.TwentyFourHour => API_v1_Timer.Types.API_v1_TimePeriod.TwentyFour,

                   _ => throw new NotImplementedException()
               };
    }

    /// <summary>
    /// Maps a local unit display style to the API's; the five cases mirror
    /// ProtoToLocalUnitDisplayFormat, and any other value throws.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat LocalToProtoUnitDisplayFormat(this Data.Timer.Types.Format.Types.Style format)
    {
        return format switch
               {
                   Data.Timer.Types.Format.Types.Style.Always   => API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Always,
                   Data.Timer.Types.Format.Types.Style.Hide     => API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Hide,
                   Data.Timer.Types.Format.Types.Style.Hug   => API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Hug,
                   Data.Timer.Types.Format.Types.Style.Pad => API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Pad,
                   Data.Timer.Types.Format.Types.Style.Truncate => API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Truncate,

                   _ => throw new NotImplementedException()
               };
    }

    /// <summary>
    /// Maps an API unit display style to the local one; the inverse of
    /// LocalToProtoUnitDisplayFormat, and any other value throws.
    /// </summary>
    [MustUseReturnValue]
    private static Data.Timer.Types.Format.Types.Style ProtoToLocalUnitDisplayFormat(this API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat format)
    {
        return format switch
               {
                   API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Always   => Data.Timer.Types.Format.Types.Style.Always,
                   API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Hide     => Data.Timer.Types.Format.Types.Style.Hide,
                   API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Hug   => Data.Timer.Types.Format.Types.Style.Hug,
                   API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Pad => Data.Timer.Types.Format.Types.Style.Pad,
                   API_v1_TimerFormat.Types.API_v1_TimerUnitDisplayFormat.Truncate => Data.Timer.Types.Format.Types.Style.Truncate,

                   _ => throw new NotImplementedException()
               };
    }

    /// <summary>
    /// Maps an API period to the local TimeFormat. Unlike the other mappers, an unlisted value does
    /// not throw but falls back to 24-hour.
    /// </summary>
    [MustUseReturnValue]
    internal static TimeFormat ToTimeFormat(this API_v1_Timer.Types.API_v1_TimePeriod period)
    {
        return period switch
               {
                   API_v1_Timer.Types.API_v1_TimePeriod.Am         => TimeFormat.AM,
                   API_v1_Timer.Types.API_v1_TimePeriod.Pm         => TimeFormat.PM,
                   API_v1_Timer.Types.API_v1_TimePeriod.TwentyFour => TimeFormat.TwentyFour,

                   _ => TimeFormat.TwentyFour
               };
    }

    /// <summary>
    /// Builds a local timer format from an API format by mapping each of the four units separately;
    /// an unmapped unit style throws.
    /// </summary>
    [MustUseReturnValue]
    private static Data.Timer.Types.Format ToProtoTimeFormat(this API_v1_TimerFormat format)
    {
        return new Data.Timer.Types.Format
               {
                   Hour = format.Hour.ProtoToLocalUnitDisplayFormat(),
                   Minute = format.Minute.ProtoToLocalUnitDisplayFormat(),
                   Second = format.Second.ProtoToLocalUnitDisplayFormat(),
                   Millisecond = format.Millisecond.ProtoToLocalUnitDisplayFormat()
               };
    }

    /// <summary>
    /// Builds an API text token from a token name and its serialized text value.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Message.Types.API_v1_MessageToken CreateProtoTextToken(string tokenName, Data.Message.Types.TokenValue.Types.TokenValueText text)
    {
        return new API_v1_Message.Types.API_v1_MessageToken
               {
                   Name = tokenName,
                   Text = new API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_TextToken
                          {
                              Text = text.Value
                          }
               };
    }

    /// <summary>
    /// Builds an API clock token; date and time formats both go through LocalToProtoClockFormat,
    /// and the 24-hour flag comes from MilitaryTimeEnabled.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Message.Types.API_v1_MessageToken CreateProtoClockToken(string tokenName, Data.Message.Types.TokenValue.Types.TokenValueClock clock)
    {
        return new API_v1_Message.Types.API_v1_MessageToken
               {
                   Name = tokenName,
                   Clock = new API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken
                           {
                               Date = clock.Format.DateType.LocalToProtoClockFormat(),
                               Time = clock.Format.TimeFormat.LocalToProtoClockFormat(),
                               Is24Hours = clock.Format.MilitaryTimeEnabled
                           }
               };
    }

    /// <summary>
    /// Maps a local date formatter style to the API clock format; it serves both the date and the
    /// time field, and any other value throws.
    /// </summary>
    [MustUseReturnValue]
    private static API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat LocalToProtoClockFormat(this Data.Clock.Types.Format.Types.DateFormatterStyle timeFormat)
    {
        return timeFormat switch
               {
                   Data.Clock.Types.Format.Types.DateFormatterStyle.Monday => API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Monday,
                   Data.Clock.Types.Format.Types.DateFormatterStyle.Short  => API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Short,
                   Data.Clock.Types.Format.Types.DateFormatterStyle.Medium => API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Medium,
                   Data.Clock.Types.Format.Types.DateFormatterStyle.Long   => API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Long,
                   Data.Clock.Types.Format.Types.DateFormatterStyle.Full   => API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Full,

                   _ => throw new NotImplementedException()
               };
    }

    /// <summary>
    /// Inverse of LocalToProtoClockFormat, called as a plain method by UpdateToken and
    /// UpdateMessage for both date and time formats; any other value throws.
    /// </summary>
    [MustUseReturnValue]
    private static Data.Clock.Types.Format.Types.DateFormatterStyle ProtoLocalClockFormat(API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat timeFormat)
    {
        return timeFormat switch
               {
                   API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Monday => Data.Clock.Types.Format.Types.DateFormatterStyle.Monday,
                   API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Short  => Data.Clock.Types.Format.Types.DateFormatterStyle.Short,
                   API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Medium => Data.Clock.Types.Format.Types.DateFormatterStyle.Medium,
                   API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Long   => Data.Clock.Types.Format.Types.DateFormatterStyle.Long,
                   API_v1_Message.Types.API_v1_MessageToken.Types.API_v1_ClockToken.Types.API_v1_ClockTokenFormat.Full   => Data.Clock.Types.Format.Types.DateFormatterStyle.Full,

                   _ => throw new NotImplementedException()
               };
    }
}
