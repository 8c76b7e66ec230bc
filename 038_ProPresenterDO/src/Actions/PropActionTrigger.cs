/*
 * Implements a prop "trigger" action with auto-clear settings that can be bound to the UI and
 * observed for changes. It is copied with Clone and moved to and from the action's prop trigger
 * message, with the duration stored there as seconds. Setting the duration also recomputes the
 * enabled flag, so Clone and Deserialize assign the duration first and the stored flag afterwards.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Time;
using Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Actions;

public partial class PropActionTrigger : ObservableObject, IPropTrigger
{
	public PropTriggerType TriggerType => PropTriggerType.Trigger;

	[ObservableProperty]
	private bool _autoClearEnabled;

	[ObservableProperty]
	private TimeSlice _autoClearDuration = TimeSlice.Zero;

	[ObservableProperty]
	private bool _autoClearFollowsPropDuration = true;

	/// <summary>
	/// Runs whenever the duration changes and sets the flag to whether the duration is positive: 5
	/// s gives true and TimeSlice.Zero gives false.
	/// </summary>
	partial void OnAutoClearDurationChanged(TimeSlice value) => AutoClearEnabled = value.TotalSeconds > 0;

	public IPropTrigger Clone()
	{
		// The duration comes before the flag, so its change hook cannot overwrite the copied flag.
		return new PropActionTrigger
		{
			AutoClearDuration = AutoClearDuration,
			AutoClearEnabled = AutoClearEnabled,
			AutoClearFollowsPropDuration = AutoClearFollowsPropDuration
		};
	}

	public void Deserialize(global::Pro.SerializationInterop.RVProtoData.Action protoAction)
	{
		// With no trigger message, the current values stay as they are.
		if (protoAction.Prop.Trigger is not { } protoActionTrigger)
		{
			return;
		}
		// This sets the enabled flag as a side effect, and the next line then replaces it with the
		// stored value.
		AutoClearDuration = TimeSlice.FromSeconds(protoActionTrigger.AutoClearDuration);
		AutoClearEnabled = protoActionTrigger.AutoClearEnabled;
		AutoClearFollowsPropDuration = protoActionTrigger.AutoClearFollowsPropDuration;
	}

	public void Serialize(global::Pro.SerializationInterop.RVProtoData.Action protoAction)
	{
		// Without a prop message, no trigger settings are written.
		if (protoAction.Prop is null) return;

		protoAction.Prop.Trigger = new global::Pro.SerializationInterop.RVProtoData.Action.Types.PropType.Types.PropTrigger
		{
			AutoClearFollowsPropDuration = AutoClearFollowsPropDuration,
			AutoClearDuration = AutoClearDuration.TotalSeconds,
			AutoClearEnabled = AutoClearEnabled
		};
	}
}
