/*
 * Maps the foreground media audio preference onto the core interop enum and onto the protobuf
 * preference enum, one extension method for each.
 */
using System;
using static Pro.SerializationInterop.RVProtoData.Preferences.Types.Advanced.Types;
using ProPresenterCore.ProCore.Interop;

namespace ProPresenter.DO.Media;

public static class ForegroundMediaAudioBehaviorExtensions
{
    /// <summary>
    /// ClearAlways and any value not listed fall through to ClearAlways, so this mapping never
    /// throws.
    /// </summary>
    public static ProForegroundMediaAudioBehavior ToBehavior(this ForegroundMediaAudioBehavior behavior) => behavior switch
    {
        ForegroundMediaAudioBehavior.DoNothing => ProForegroundMediaAudioBehavior.DoNothing,
        ForegroundMediaAudioBehavior.ClearIfAudio => ProForegroundMediaAudioBehavior.ClearIfAudio,
        ForegroundMediaAudioBehavior.PauseAlways => ProForegroundMediaAudioBehavior.PauseAlways,
        ForegroundMediaAudioBehavior.PauseIfAudio => ProForegroundMediaAudioBehavior.PauseIfAudio,
        _ => ProForegroundMediaAudioBehavior.ClearAlways
    };

    /// <summary>
    /// All five values are mapped explicitly, and any other value throws NotSupportedException
    /// instead of falling back to a default.
    /// </summary>
    public static AudioForegroundMediaBehavior ToProtoBehavior(this ForegroundMediaAudioBehavior behavior) => behavior switch
    {
        ForegroundMediaAudioBehavior.DoNothing => AudioForegroundMediaBehavior.DoNothing,
        ForegroundMediaAudioBehavior.ClearAlways => AudioForegroundMediaBehavior.ClearAlways,
        ForegroundMediaAudioBehavior.ClearIfAudio => AudioForegroundMediaBehavior.ClearIfAudio,
        ForegroundMediaAudioBehavior.PauseIfAudio => AudioForegroundMediaBehavior.PauseIfAudio,
        ForegroundMediaAudioBehavior.PauseAlways => AudioForegroundMediaBehavior.PauseAlways,
        _ => throw new NotSupportedException()
    };
}
