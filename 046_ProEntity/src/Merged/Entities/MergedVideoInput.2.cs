/*
 * Presents a remote video input and a local one as one object. Identity, description and thumbnail
 * path come from the remote side, and the device, colour, alpha and audio settings from the local
 * side. Dispose releases only the disposables registered with it, not either wrapped input.
 */
namespace Pro.Entity.Merged.Entities;

using Media.Types;
using Properties;
using Properties.Complex;
using Properties.Simple;
using System.Windows.Media;
using VideoInput.Types;

public sealed class MergedVideoInput : IMergedVideoInput
{
    // Interface Passthroughs
    public IObservableProperty<Guid> Uuid => _remote.Uuid;
    public IObservableProperty<string> UserDescription => _remote.UserDescription;
    public IComplexObservableProperty<IMedia.Types.IVideoDevice> VideoInputDevice => _local.VideoInputDevice;
    public IObservableProperty<Color> DisplayColor => _local.DisplayColor;
    public IObservableProperty<AlphaType> AlphaType => _local.AlphaType;
    public IObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType => _local.AudioType;
    public IComplexObservableProperty<IVideoInput.Types.IAltAudioSource> AltAudioSource => _local.AltAudioSource;
    public IObservableProperty<Url> ThumbnailPath => _remote.ThumbnailPath;

    public ICloudVideoInput Remote => _remote;
    public IVideoInput Local => _local;

    public MergedVideoInput(ICloudVideoInput remote, IVideoInput local)
    {
        _remote = remote;
        _local = local;
        _disposables = new();
    }

    /// <summary>
    /// Ties the lifetime of a disposable to this wrapper, so it is released when the merged
    /// collection disposes the wrapper.
    /// </summary>
    public void RegisterLinkedDisposable(IDisposable disposable)
        => _disposables.Add(disposable);

    public void Dispose()
        => _disposables.Dispose();

    private ICloudVideoInput _remote;
    private IVideoInput _local;

    private readonly System.Reactive.Disposables.CompositeDisposable _disposables;
}
