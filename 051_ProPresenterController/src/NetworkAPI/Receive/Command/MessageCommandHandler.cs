/*
 * Triggers or clears a message named by an identifier, which is read as a zero-based index when it
 * parses as an integer and as a message name otherwise. Direct trigger actions use client id 0.
 * Two-step triggers pass their own id as the client id and report through the return value whether
 * a message was found. Clear actions take the same lookup path and call ClearMessage on the
 * triggering interface.
 */
using ProPresenter.DO.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	public class MessageCommandHandler : CommandHandlerBase
	{
		private readonly MessageCollection _messages;

		public MessageCommandHandler(ITriggering triggering, MessageCollection messages) : base(triggering)
		{
			this._messages = messages;
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
			NetworkAPI.Types.Action.Types.API_Message message = command.Message;
			NetworkAPI.Types.Action.Types.API_Message.MessageActionOneofCase messageActionCase = message.MessageActionCase;
			if (messageActionCase == NetworkAPI.Types.Action.Types.API_Message.MessageActionOneofCase.Trigger)
			{
				// Direct triggers pass client id 0, and the result is ignored because this
				// overload returns void.
				this.TriggerMessage(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(message.Trigger.Identifier), message.Trigger.TokenValues, 0);
				return;
			}
			if (messageActionCase != NetworkAPI.Types.Action.Types.API_Message.MessageActionOneofCase.Clear)
			{
				return;
			}
			this.ClearMessage(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(message.Clear.Identifier));
		}

		/// <summary>
		/// Returns true only when the message was found and triggered, so the caller can tell
		/// whether the two-step trigger succeeded.
		/// </summary>
		public override bool Handle(NetworkAPI.Types.Action.Types.API_TwoStepTrigger twoStepTriggering)
		{
			int clientId = (int)twoStepTriggering.Id;
			return this.TriggerMessage(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(twoStepTriggering.Message.Identifier), twoStepTriggering.Message.TokenValues, clientId);
		}

		/// <summary>
		/// Returns false when no collection is set or the identifier matches nothing. For example,
		/// "10" with four messages gives null from ElementAtOrDefault.
		/// </summary>
		private bool TriggerMessage(string message, IEnumerable<Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue> tokenValues, int clientID = 0)
		{
			if (this._messages == null)
			{
				return false;
			}
			Message message2;
			if (int.TryParse(message, out var index))
			{
				message2 = this._messages.ElementAtOrDefault(index);
			}
			else
			{
				message2 = this._messages.FirstOrDefault((Message m) => m.Name == message);
			}
			if (message2 == null)
			{
				return false;
			}
			// The message ID and Name are passed rather than the Message object, and the token
			// values go through as they arrived.
			this.Triggering.TriggerMessage(message2.ID, message2.Name, tokenValues, clientID);
			return true;
		}

		/// <summary>
		/// Uses the same index-or-name lookup as TriggerMessage but reports nothing back, so an
		/// unknown message is silently ignored.
		/// </summary>
		private void ClearMessage(string message)
		{
			if (this._messages == null)
			{
				return;
			}
			Message message2;
			if (int.TryParse(message, out var index))
			{
				message2 = this._messages.ElementAtOrDefault(index);
			}
			else
			{
				message2 = this._messages.FirstOrDefault((Message m) => m.Name == message);
			}
			if (message2 == null)
			{
				return;
			}
			this.Triggering.ClearMessage(message2);
		}
	}
}
