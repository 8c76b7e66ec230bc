using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Pro.Common.Collections;
using ProPresenter.DO.Cues;
using ProPresenter.ViewModels;
using ProPresenterCore.ProCore.Interop;
using ResourceAddress = ProPresenterCore.ProCore.Interop.Triggering.Types.ResourceAddress;

namespace ProPresenter.Tests;

public class AudioLibraryTests
{
    /// <summary>A transport status as the engine reports it: the layer's address (88 bytes, layer at 20) and the status (32 bytes, playing at 16).</summary>
    private static (ResourceAddress Address, ProTransportStatus Status) Reported(ProLayerIndex layer, bool playing)
    {
        var address = Marshal.AllocHGlobal(88);
        var status = Marshal.AllocHGlobal(32);
        for (var i = 0; i < 88; i++) Marshal.WriteByte(address, i, 0);
        for (var i = 0; i < 32; i++) Marshal.WriteByte(status, i, 0);
        Marshal.WriteInt32(address, 20, (int)layer);
        Marshal.WriteInt32(status, 16, playing ? 1 : 0);
        var transportStatus = (ProTransportStatus)Activator.CreateInstance(typeof(ProTransportStatus), BindingFlags.NonPublic | BindingFlags.Instance, null, [status, true], null)!;
        var resourceAddress = new ResourceAddress(address);
        Marshal.FreeHGlobal(address);
        return (resourceAddress, transportStatus);
    }

    // The audio bin's playing indicator follows the one-shot layer's reports: a report from another
    // layer, such as the background layer, leaves it as it is. (The view model is made without its
    // constructor, which takes the settings and their WPF colours; the core manager's transport
    // reports reach its handler as its constructor subscribes it.)
    [Fact]
    public void A_status_from_another_layer_leaves_the_one_shot_audio_playing()
    {
        var audio = (AudioLibraryVM)RuntimeHelpers.GetUninitializedObject(typeof(AudioLibraryVM));
        typeof(AudioLibraryVM).GetField("<ActiveAudioItems>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(audio, new ObservableDictionary<MediaCue, bool>());
        var statusChanged = (TransportStatusChangedDelegate)Delegate.CreateDelegate(typeof(TransportStatusChangedDelegate), audio, "Coremanager_TransportStatusChanged");

        var (oneShot, playing) = Reported(ProLayerIndex.SoundEffects, true);
        statusChanged(oneShot, playing);
        Assert.True(audio.IsPlaying);

        var (background, stopped) = Reported(ProLayerIndex.Music, false);
        statusChanged(background, stopped);
        Assert.True(audio.IsPlaying);

        var (oneShotAgain, oneShotStopped) = Reported(ProLayerIndex.SoundEffects, false);
        statusChanged(oneShotAgain, oneShotStopped);
        Assert.False(audio.IsPlaying);
    }
}
