/*
 * Defines prop trigger kinds and a cloneable, change-notifying prop trigger that writes and reads
 * its state on a proto action.
 */
using Pro.Common.Components;
using System.ComponentModel;
using static Pro.SerializationInterop.RVProtoData.Action.Types.PropsType.Types.PropsTrigger;
using System;
using static Pro.SerializationInterop.RVProtoData.Action.Types;
using ProtoData = Pro.SerializationInterop.RVProtoData;
using Pro.Localization;

namespace ProPresenter.DO.Actions
{
	public enum PropTriggerType
	{
		[LocalizedString("PRESENTATION_CONTEXT_MENU_PROP_ACTION_TRIGGER_title")]
		Trigger,

		[LocalizedString("PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title")]
		Clear,
		/// <summary>
		/// Unknown carries no localized-string key, unlike Trigger and Clear.
		/// </summary>
		Unknown
	}

	public interface IPropTrigger : ICloneable<IPropTrigger>, INotifyPropertyChanged
	{
		PropTriggerType TriggerType { get; }
		void Serialize(ProtoData.Action protoAction);
		void Deserialize(ProtoData.Action protoAction);
	}
}
