/*
 * Implements a prop "clear" action. It has no settings, so it copies to a new empty instance,
 * reads nothing back, and writes only an empty clear marker into the action's prop message.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions;

public class PropActionClear : ObservableObject, IPropTrigger
{
	public PropTriggerType TriggerType => PropTriggerType.Clear;

	public IPropTrigger Clone()
	{
		return new PropActionClear();
	}

	public void Deserialize(global::Pro.SerializationInterop.RVProtoData.Action protoAction)
	{
		// Nothing to Deserialize
	}

	public void Serialize(global::Pro.SerializationInterop.RVProtoData.Action protoAction)
	{
		// If the action has no prop message, nothing is written and the clear marker is simply
		// missing.
		if (protoAction.Prop is null) return;

		protoAction.Prop.Clear = new global::Pro.SerializationInterop.RVProtoData.Action.Types.PropType.Types.PropClear();
	}
}
