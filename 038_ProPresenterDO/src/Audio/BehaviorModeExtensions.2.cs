/*
 * Converts an audio input's behavior mode between the BehaviorMode enum, the protobuf oneof
 * message and the entity interface. Only AutoOn carries linked video input indices: they are
 * written as uint and read back as int, and every other mode yields a null list. Unsupported enum
 * values throw when written, while a null, empty or unrecognized mode read from either source
 * falls back to On.
 */
using Pro.Entity;
using Pro.Entity.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoAudioInput = Pro.SerializationInterop.RVProtoData.AudioInput;

namespace ProPresenter.DO.Audio;

public static class BehaviorModeExtensions
{
    /// <summary>
    /// Exactly one oneof member is set per call. linkedVideoInputs is read only for AutoOn and is
    /// ignored for the other modes.
    /// </summary>
    public static ProtoAudioInput.Types.BehaviorMode ToProtoBehaviorMode(this BehaviorMode behaviorMode, IEnumerable<uint> linkedVideoInputs)
    {
        var protoBehaviorMode = new ProtoAudioInput.Types.BehaviorMode();
        switch (behaviorMode)
        {
            case BehaviorMode.On:
                protoBehaviorMode.On = new ProtoAudioInput.Types.BehaviorMode.Types.On();
                break;

            case BehaviorMode.Off:
                protoBehaviorMode.Off = new ProtoAudioInput.Types.BehaviorMode.Types.Off();
                break;

            case BehaviorMode.AutoOff:
                protoBehaviorMode.AutoOff = new ProtoAudioInput.Types.BehaviorMode.Types.AutoOff();
                break;

            case BehaviorMode.AutoOn:
                protoBehaviorMode.AutoOn = new ProtoAudioInput.Types.BehaviorMode.Types.AutoOn();
                protoBehaviorMode.AutoOn.LinkedVideoInputs.AddRange(linkedVideoInputs);
                break;

            default:
                // An enum value with no case here stops serialization with NotSupportedException
                // instead of writing an empty oneof.
                throw new NotSupportedException();
        }

        return protoBehaviorMode;
    }

    public static (BehaviorMode, IEnumerable<int>) ToBehaviorMode(this ProtoAudioInput.Types.BehaviorMode protoBehaviorMode)
    {
        var behaviorMode = BehaviorMode.On;
        IEnumerable<int> linkedInputs = null;

        // A null message is treated as ModeCase None, which the default branch maps to On.
        switch (protoBehaviorMode?.ModeCase ?? ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.None)
        {
            case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.Off:
                behaviorMode = BehaviorMode.Off;
                break;

            case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.AutoOff:
                behaviorMode = BehaviorMode.AutoOff;
                break;

            case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.AutoOn:
                behaviorMode = BehaviorMode.AutoOn;
                // Select is lazy, so the uint to int cast runs when the caller enumerates the
                // result, over the message's live repeated field.
                linkedInputs = protoBehaviorMode?.AutoOn.LinkedVideoInputs.Select(i => (int)i);
                break;

            case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.On:
            case ProtoAudioInput.Types.BehaviorMode.ModeOneofCase.None:
            default:
                behaviorMode = BehaviorMode.On;
                break;
        }

        return (behaviorMode, linkedInputs);
    }

    /// <summary>
    /// Checks the entity's mode by its runtime type. If Mode.Value matches none of the four, for
    /// example when it is null, the result stays On with no linked inputs.
    /// </summary>
    public static (BehaviorMode, IEnumerable<int>) ToBehaviorMode(this IAudioInput.Types.IBehaviorMode entity)
    {
        var behaviorMode = BehaviorMode.On;
        IEnumerable<int> linkedInputs = null;

        if (entity.Mode.Value is IAudioInput.Types.IBehaviorMode.Types.IMode.IOn) { behaviorMode = BehaviorMode.On; }
        else if (entity.Mode.Value is IAudioInput.Types.IBehaviorMode.Types.IMode.IOff) { behaviorMode = BehaviorMode.Off; }
        else if (entity.Mode.Value is IAudioInput.Types.IBehaviorMode.Types.IMode.IAutoOff) { behaviorMode = BehaviorMode.AutoOff; }
        else if (entity.Mode.Value is IAudioInput.Types.IBehaviorMode.Types.IMode.IAutoOn autoOn)
        {
            behaviorMode = BehaviorMode.AutoOn;
            // This is also a lazy projection over the entity's current list, not a snapshot.
            linkedInputs = autoOn.Value.LinkedVideoInputs.Value.Select(i => (int)i);
        }

        return (behaviorMode, linkedInputs);
    }
}
