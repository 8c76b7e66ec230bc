// System
using System;
using System.Collections.Generic;
using System.Linq;
// Pro
using Pro.Entity;
using ProtoAudioInput = Pro.SerializationInterop.RVProtoData.AudioInput;
using IEntityBehaviorMode = Pro.Entity.IAudioInput.Types.IBehaviorMode;
using static Pro.Entity.IAudioInput.Types.IBehaviorMode.Types.IMode;

namespace ProPresenter.DO.Audio;

/// <summary>
/// Converts BehaviorMode between the enum, the protobuf oneof message and the entity model. Linked
/// video inputs are carried only for AutoOn.
/// </summary>
public static class BehaviorModeExtensions
{
	/// <summary>
	/// Exactly one oneof case is set. linkedVideoInputs is read only for AutoOn and is ignored for
	/// the other modes. An enum value outside the four handled cases throws NotSupportedException.
	/// </summary>
	public static ProtoAudioInput.Types.BehaviorMode ToProtoBehaviorMode(this BehaviorMode behaviorMode, IEnumerable<uint> linkedVideoInputs)
	{
		var protoBehaviorMode = new ProtoAudioInput.Types.BehaviorMode();
		switch (behaviorMode)
		{
			case BehaviorMode.On:
				protoBehaviorMode.On = new();
				break;
			case BehaviorMode.Off:
				protoBehaviorMode.Off = new();
				break;
			case BehaviorMode.AutoOff:
				protoBehaviorMode.AutoOff = new();
				break;
			case BehaviorMode.AutoOn:
				protoBehaviorMode.AutoOn = new();
				protoBehaviorMode.AutoOn.LinkedVideoInputs.AddRange(linkedVideoInputs);
				break;
			default:
				throw new NotSupportedException();
		}
		return protoBehaviorMode;
	}

	/// <summary>
	/// A null message, an unset case or an unknown case all fall back to On. The linked inputs stay
	/// null except for AutoOn, where each uint is cast to int lazily when the sequence is
	/// enumerated.
	/// </summary>
	public static (BehaviorMode mode, IEnumerable<int>? videoInputs) ToBehaviorMode(this ProtoAudioInput.Types.BehaviorMode? protoBehaviorMode)
	{
		var behaviorMode = BehaviorMode.On;
		IEnumerable<int>? linkedVideoInputs = null;
		switch (protoBehaviorMode?.ModeCase)
		{
			case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.Off:
				behaviorMode = BehaviorMode.Off;
				break;
			case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.AutoOff:
				behaviorMode = BehaviorMode.AutoOff;
				break;
			case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.AutoOn:
				behaviorMode = BehaviorMode.AutoOn;
				linkedVideoInputs = protoBehaviorMode?.AutoOn.LinkedVideoInputs.Select(i => (int)i);
				break;
			case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.On:
			default:
				behaviorMode = BehaviorMode.On;
				break;
		}
		return (behaviorMode, linkedVideoInputs);
	}

	/// <summary>
	/// The mode value's type is tested in order, and a type that matches none of the four cases
	/// leaves the default of On. Only AutoOn yields linked inputs, cast from the entity's values to
	/// int on enumeration.
	/// </summary>
	public static (BehaviorMode mode, IEnumerable<int>? videoInputs) ToBehaviorMode(this IEntityBehaviorMode? entity)
	{
		var behaviorMode = BehaviorMode.On;
		IEnumerable<int>? linkedVideoInputs = null;
		if (entity.Mode.Value is IOn) behaviorMode = BehaviorMode.On;
		else if (entity.Mode.Value is IOff) behaviorMode = BehaviorMode.Off;
		else if (entity.Mode.Value is IAutoOff) behaviorMode = BehaviorMode.AutoOff;
		else if ((entity.Mode.Value as IAutoOn) is { } autoOnMode)
		{
			behaviorMode = BehaviorMode.AutoOn;
			linkedVideoInputs = autoOnMode.Value.LinkedVideoInputs.Value.Select(i => (int)i);
		}
		return (behaviorMode, linkedVideoInputs);
	}
}
