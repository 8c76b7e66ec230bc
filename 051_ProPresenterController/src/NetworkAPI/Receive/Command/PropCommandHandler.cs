using ProPresenter.DO.Props;
using System;
using System.Linq;

namespace ProPresenter.Controller.NetworkAPI.Receive.Command
{
	using NetworkAPI = Pro.SerializationInterop.RVProtoData.NetworkAPI;

	/// <summary>
	/// Triggers or clears a prop of the prop groups, chosen by index or name.
	/// </summary>
	public class PropCommandHandler : CommandHandlerBase
	{
		private readonly IPropSource _props;

		public PropCommandHandler(ITriggering triggering, IPropSource props) : base(triggering)
		{
			this._props = props;
		}

		public override void Handle(NetworkAPI.Types.Action command)
		{
			NetworkAPI.Types.Action.Types.API_Prop prop = command.Prop;
			NetworkAPI.Types.Action.Types.API_Prop.PropActionOneofCase propActionCase = prop.PropActionCase;
			if (propActionCase == NetworkAPI.Types.Action.Types.API_Prop.PropActionOneofCase.Trigger)
			{
				// Direct triggers pass client id 0; only the two-step path carries the sender's
				// id.
				this.TriggerProp(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(prop.Trigger.Identifier), 0);
				return;
			}
			if (propActionCase != NetworkAPI.Types.Action.Types.API_Prop.PropActionOneofCase.Clear)
			{
				return;
			}
			this.ClearProp(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(prop.Clear.Identifier));
		}

		/// <summary>
		/// Two-step variant: returns whether a prop was found, so the caller can learn whether the
		/// trigger took place.
		/// </summary>
		public override bool Handle(NetworkAPI.Types.Action.Types.API_TwoStepTrigger twoStepTriggering)
		{
			// The proto id is cast to int; values beyond int range wrap.
			int clientId = (int)twoStepTriggering.Id;
			return this.TriggerProp(Pro.DO.Utility.ProtoExtensions.ParseIdentifier(twoStepTriggering.Prop.Identifier), clientId);
		}

		private bool TriggerProp(string prop, int clientID = 0)
		{
			if (this._props == null)
			{
				return false;
			}
			IPropCue propCue;
			if (int.TryParse(prop, out var index))
			{
				// Indexes count the props of all groups in order, so reordering the props changes
				// which prop an index selects.
				propCue = this._props.FlatCollection.ElementAtOrDefault(index);
			}
			else
			{
				propCue = this._props.FlatCollection.FirstOrDefault((IPropCue p) => p.Name == prop);
			}
			// Returns false for a missing prop source, an out-of-range index or an unknown name.
			if (propCue == null)
			{
				return false;
			}
			this.Triggering.TriggerProp(propCue, clientID);
			return true;
		}

		private void ClearProp(string prop)
		{
			if (this._props == null)
			{
				return;
			}
			IPropCue propCue;
			if (int.TryParse(prop, out var index))
			{
				propCue = this._props.FlatCollection.ElementAtOrDefault(index);
			}
			else
			{
				propCue = this._props.FlatCollection.FirstOrDefault((IPropCue p) => p.Name == prop);
			}
			if (propCue == null)
			{
				return;
			}
			this.Triggering.ClearProp(propCue);
		}
	}
}
