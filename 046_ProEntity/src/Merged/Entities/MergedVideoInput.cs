/*
 * Presents a cloud video input and a local video input as one video input. Uuid, UserDescription
 * and ThumbnailPath are switchable properties over the remote. The device, color, alpha, audio
 * type and alternate audio source are switchable properties over the local. Apart from these
 * read-through properties, the user description is kept in sync between the two sides by a single
 * binding whose direction is chosen at construction and again on every Rebind. Rebind swaps both
 * sides and rebinds all properties, so consumers keep the same property objects.
 */
using System.Reactive.Disposables;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Entity.Extensions;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Properties;
using Pro.Entity.Properties;

namespace Pro.Entity.Merged.Entities;

public sealed class MergedVideoInput : IDisposable, IReleasesBinders, IMergedVideoInput
{
    private readonly ReverseCompositeDisposable _disposables = new();
    private readonly ReverseCompositeDisposable _linked = new();
    /// <summary>
    /// Holds the one active description binding, because a SerialDisposable disposes the previous
    /// binding when a new one is assigned, so only one direction is active at a time.
    /// </summary>
    private readonly SerialDisposable _userDescriptionBinding = new();

    public MergedVideoInput(ICloudVideoInput remote, IVideoInput local, SyncDirection initialDirection)
    {
        _Remote = remote;
        _Local = local;

        // Registering the serial holder ends whichever description binding is current when the
        // object is disposed.
        _userDescriptionBinding.DisposeWith(_disposables);

        _Uuid = new SwitchableObservableProperty<Guid>(remote.Uuid).DisposeWith(_disposables);

        _UserDescription = new SwitchableObservableProperty<string>(remote.UserDescription).DisposeWith(_disposables);

        _VideoInputDevice = new SwitchableComplexObservableProperty<IMedia.Types.IVideoDevice>(local.VideoInputDevice).DisposeWith(_disposables);

        _DisplayColor = new SwitchableObservableProperty<Color>(local.DisplayColor).DisposeWith(_disposables);

        _AlphaType = new SwitchableObservableProperty<AlphaType>(local.AlphaType).DisposeWith(_disposables);

        _AudioType = new SwitchableObservableProperty<IVideoInput.Types.AudioDeviceType>(local.AudioType).DisposeWith(_disposables);

        _AltAudioSource = new SwitchableComplexObservableProperty<IVideoInput.Types.IAltAudioSource>(local.AltAudioSource).DisposeWith(_disposables);

        _ThumbnailPath = new SwitchableObservableProperty<Url>(remote.ThumbnailPath).DisposeWith(_disposables);

        // The caller picks the first direction, because at construction there is no previous
        // remote to compare against.
        BindUserDescription(initialDirection);
    }

    private readonly SwitchableObservableProperty<Guid> _Uuid;
    public IObservableProperty<Guid> Uuid => _Uuid;

    private readonly SwitchableObservableProperty<string> _UserDescription;
    public IObservableProperty<string> UserDescription => _UserDescription;

    private readonly SwitchableComplexObservableProperty<IMedia.Types.IVideoDevice> _VideoInputDevice;
    public IComplexObservableProperty<IMedia.Types.IVideoDevice> VideoInputDevice => _VideoInputDevice;

    private readonly SwitchableObservableProperty<Color> _DisplayColor;
    public IObservableProperty<Color> DisplayColor => _DisplayColor;
    private readonly SwitchableObservableProperty<AlphaType> _AlphaType;
    public IObservableProperty<AlphaType> AlphaType => _AlphaType;

    private readonly SwitchableObservableProperty<IVideoInput.Types.AudioDeviceType> _AudioType;
    public IObservableProperty<IVideoInput.Types.AudioDeviceType> AudioType => _AudioType;

    private readonly SwitchableComplexObservableProperty<IVideoInput.Types.IAltAudioSource> _AltAudioSource;
    public IComplexObservableProperty<IVideoInput.Types.IAltAudioSource> AltAudioSource => _AltAudioSource;

    private readonly SwitchableObservableProperty<Url> _ThumbnailPath;
    public IObservableProperty<Url> ThumbnailPath => _ThumbnailPath;

    private ICloudVideoInput _Remote;
    public ICloudVideoInput Remote => _Remote;

    private IVideoInput _Local;
    public IVideoInput Local => _Local;

    /// <summary>
    /// Example: passing the same remote with a new local gives LocalToRemote, so the new local
    /// description is pushed to the remote. Passing a different remote gives RemoteToLocal.
    /// </summary>
    public void Rebind(ICloudVideoInput remote, IVideoInput local)
    {
        // When the remote instance is unchanged, only the local copy can be new, so the binding
        // runs LocalToRemote. A new remote instance gives RemoteToLocal.
        var direction = ReferenceEquals(_Remote, remote) ? SyncDirection.LocalToRemote : SyncDirection.RemoteToLocal;
        _Remote = remote;
        _Local = local;

        // Each wrapper is rebound from the side it was created on, so the split between remote and
        // local stays the same as in the constructor.
        _Uuid.Rebind(remote.Uuid);
        _UserDescription.Rebind(remote.UserDescription);
        _VideoInputDevice.Rebind(local.VideoInputDevice);
        _DisplayColor.Rebind(local.DisplayColor);
        _AlphaType.Rebind(local.AlphaType);
        _AudioType.Rebind(local.AudioType);
        _AltAudioSource.Rebind(local.AltAudioSource);
        _ThumbnailPath.Rebind(remote.ThumbnailPath);

        // This runs after _Remote and _Local are assigned, so the new binding links the new
        // instances and the old binding is dropped.
        BindUserDescription(direction);
    }

    /// <summary>
    /// Reads _Remote and _Local, so both fields must already hold the pair to link.
    /// </summary>
    private void BindUserDescription(SyncDirection direction)
    {
        // RemoteToLocal binds from the remote description to the local one, and LocalToRemote binds the other
        // way.
        _userDescriptionBinding.Disposable = direction == SyncDirection.RemoteToLocal
            ? _Remote.UserDescription.Bind(_Local.UserDescription, true)
            : _Local.UserDescription.Bind(_Remote.UserDescription, true);
    }

    public void Dispose()
    {
        // Caller registrations are disposed first, and then the description binding and wrappers.
        _linked.Dispose();
        _disposables.Dispose();
    }

    public IDisposable RegisterLinkedDisposable(IDisposable disposable) => LinkedDisposableEntry.Register(_linked, disposable);

    /// <summary>
    /// Empties the linked registrations and asks both sides to release their binders. The
    /// description binding stays in _userDescriptionBinding until Dispose or the next Rebind.
    /// </summary>
    void IReleasesBinders.ReleaseBinders()
    {
        _linked.Clear();
        _Remote.ReleaseBinders();
        _Local.ReleaseBinders();
    }
}
