/*
 * Holds one audio input source: the chosen audio or video capture device, its name and render ID,
 * and the channel-to-bus routing for its channels. Choosing a device through AudioDevice,
 * VideoDevice or SelectVideoDevice runs inside ChangeSelection, and a non-null choice clears the
 * other kind. OnAudioDeviceChanged or OnVideoDeviceChanged then moves event handlers, copies the
 * device's identifiers, resizes the channel set and asks the recall service for a stored map for
 * that device. When the channel map is invalidated, the map is stored back under the current
 * device. Deserializing restores identifiers and routing and can look up a live device without
 * resizing or remapping; SynchronizeWithPhysicalDevice later finds the device again by render ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.ssAPI.Devices;
using IEntityAudioDevice = Pro.Entity.IDigitalAudio.Types.IDevice;
using IEntityVideoDevice = Pro.Entity.IMedia.Types.IVideoDevice;
using IEntityRouting = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting;

namespace Pro.DO.Audio;

public class AudioSource : Common.Components.NotifyPropertyChangedBase, IDisposable
{
	public enum SourceDeviceType
	{
		None,
		Audio,
		Video
	}

	/// <summary>
	/// The kind can stay Audio or Video while the matching device field is null; that is how a
	/// saved source whose device is not present is held, and IsDeviceConnected then reads false.
	/// </summary>
	private SourceDeviceType _deviceType;

	private string _deviceName = string.Empty;

	/// <summary>
	/// Holds the audio device's UUID or the video device's unique ID; SynchronizeWithPhysicalDevice
	/// finds the live device by this value.
	/// </summary>
	private string _deviceRenderID = string.Empty;

	private IAudioInputDevice? _audioDevice;

	private IVideoInputDevice? _videoDevice;

	/// <summary>
	/// AirCast settings kept by DeserializeFromVideoDevice. SynchronizeWithPhysicalDevice uses them
	/// once, to set up an AirCast device when no device matches the render ID, and then clears
	/// them.
	/// </summary>
	private SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.AirCast? _protoAirCast;

	private int _videoDeviceModeIndex;

	private bool _isMonitoring;

	private readonly IAudioMapRecallService<DeviceChannel, Bus> _audioMapRecallService;

	/// <summary>
	/// Nesting count for ChangeSelection; only the outermost call raises the selection events.
	/// </summary>
	private int _selectionChangeDepth;

	/// <summary>
	/// Dispose and Reattach flip this flag, so each one hooks or unhooks the handlers once per
	/// detach.
	/// </summary>
	private bool _isAttached = true;

	public SourceDeviceType DeviceType
	{
		get
		{
			return _deviceType;
		}
		private set
		{
			// HasDevice, HasAudioDevice, HasVideoDevice and IsDeviceConnected all read DeviceType,
			// so they are announced along with it.
			SetValue("DeviceType", ref _deviceType, value, delegate
			{
				OnPropertyChanged("HasDevice");
				OnPropertyChanged("HasAudioDevice");
				OnPropertyChanged("HasVideoDevice");
				OnPropertyChanged("IsDeviceConnected");
			});
		}
	}

	public string DeviceName
	{
		get
		{
			return _deviceName;
		}
		private set
		{
			SetValue("DeviceName", ref _deviceName, value);
		}
	}

	public string DeviceRenderID
	{
		get
		{
			return _deviceRenderID;
		}
		private set
		{
			SetValue("DeviceRenderID", ref _deviceRenderID, value);
		}
	}

	/// <summary>
	/// True only when the recorded kind also has its live device object.
	/// </summary>
	public bool IsDeviceConnected
	{
		get
		{
			if (HasAudioDevice && AudioDevice != null)
			{
				return true;
			}
			if (HasVideoDevice && VideoDevice != null)
			{
				return true;
			}
			return false;
		}
	}

	public bool HasDevice => DeviceType != SourceDeviceType.None;

	public bool HasAudioDevice => DeviceType == SourceDeviceType.Audio;

	public bool HasVideoDevice => DeviceType == SourceDeviceType.Video;

	public IAudioInputDevice? AudioDevice
	{
		get
		{
			return _audioDevice;
		}
		set
		{
			// A non-null audio device first clears VideoDevice. That nested setter runs inside the
			// same ChangeSelection, so listeners get one Changing/Changed pair. Setting null
			// leaves any video device alone.
			ChangeSelection(delegate
			{
				if (value != null)
				{
					VideoDevice = null;
				}
				SetValue("AudioDevice", ref _audioDevice, value, delegate(IAudioInputDevice? o, IAudioInputDevice? n)
				{
					OnAudioDeviceChanged(o, n);
				});
			});
		}
	}

	public IVideoInputDevice? VideoDevice
	{
		get
		{
			return _videoDevice;
		}
		set
		{
			ChangeSelection(delegate
			{
				if (value != null)
				{
					AudioDevice = null;
				}
				SetValue("VideoDevice", ref _videoDevice, value, delegate(IVideoInputDevice? o, IVideoInputDevice? n)
				{
					OnVideoDeviceChanged(o, n);
				});
			});
		}
	}

	public int VideoDeviceModeIndex
	{
		get
		{
			return _videoDeviceModeIndex;
		}
		set
		{
			// A value of 0 is accepted without a video device, so clearing and audio
			// deserialization can reset it; values above 0 need DeviceType Video.
			if (value < 0)
			{
				throw new ArgumentOutOfRangeException($"Unable to set {"VideoDeviceModeIndex"} with value {value}");
			}
			if (!HasVideoDevice && value > 0)
			{
				throw new InvalidOperationException();
			}
			SetValue("VideoDeviceModeIndex", ref _videoDeviceModeIndex, value, OnDataModified);
		}
	}

	public int ChannelCount => Routing.ChannelCount;

	public AudioRouting<DeviceChannel, Bus> Routing { get; }

	public bool IsMonitoring
	{
		get
		{
			return _isMonitoring;
		}
		set
		{
			SetValue("IsMonitoring", ref _isMonitoring, value);
		}
	}

	/// <summary>
	/// Returns the live device's levels for the recorded kind, or null when no kind is set or the
	/// device object is missing.
	/// </summary>
	public IEnumerable<IAudioChannelLevel>? DeviceChannelLevels
	{
		get
		{
			if (HasVideoDevice)
			{
				if (!HasAudioDevice)
				{
					IVideoInputDevice? videoDevice = VideoDevice;
					if (videoDevice == null)
					{
						return null;
					}
					return videoDevice.ChannelLevels;
				}
				IAudioInputDevice? audioDevice = AudioDevice;
				if (audioDevice == null)
				{
					return null;
				}
				return audioDevice.ChannelLevels;
			}
			if (!HasAudioDevice)
			{
				return null;
			}
			IAudioInputDevice? audioDevice2 = AudioDevice;
			if (audioDevice2 == null)
			{
				return null;
			}
			return audioDevice2.ChannelLevels;
		}
	}

	/// <summary>
	/// Raised for changes that need saving: routing edits, mode index, channel-count changes and
	/// edits forwarded from an AirCast device.
	/// </summary>
	public event Action? DataModified;

	/// <summary>Raised before the user's device selection changes (once for nested changes).</summary>
	public event Action? DeviceSelectionChanging;

	/// <summary>Raised after the user's device selection changed (once for nested changes).</summary>
	public event Action? DeviceSelectionChanged;

	/// <summary>
	/// Every channel set that Routing creates gets a map onto the shared bus set. MapInvalidated is
	/// not hooked here; the first device change or Reattach hooks it.
	/// </summary>
	public AudioSource(ChannelSet<Bus> buses, IAudioMapRecallService<DeviceChannel, Bus> audioMapRecallService)
	{
		Routing = new AudioRouting<DeviceChannel, Bus>(inputToOutput: true, (ChannelSet<DeviceChannel> channelSet) => new AudioMap<DeviceChannel, Bus>(channelSet, buses));
		Routing.DataModified += OnDataModified;
		_audioMapRecallService = audioMapRecallService;
	}

	protected void OnDataModified()
	{
		this.DataModified?.Invoke();
	}

	/// <summary>
	/// The mode index is set after the device because the VideoDeviceModeIndex setter rejects
	/// values above 0 until DeviceType is Video. A null mode gives 0, replacing the first-mode
	/// index that OnVideoDeviceChanged set.
	/// </summary>
	public void SelectVideoDevice(IVideoInputDevice? videoDevice, IVideoMode? videoMode)
	{
		ChangeSelection(delegate
		{
			VideoDevice = videoDevice;
			VideoDeviceModeIndex = videoMode?.ModeIndex ?? 0;
		});
	}

	public void ClearDeviceSelection()
	{
		ChangeSelection(delegate
		{
			if (HasAudioDevice && AudioDevice != null)
			{
				AudioDevice = null;
			}
			else if (HasVideoDevice && VideoDevice != null)
			{
				VideoDevice = null;
			}
			else
			{
				// With no live device held, the identifiers are reset to None and empty strings
				// directly.
				UpdateIdentifiers(null, SourceDeviceType.None);
			}
		});
	}

	/// <summary>
	/// Runs one selection change between DeviceSelectionChanging and DeviceSelectionChanged; a change
	/// made inside another (a setter clearing the other kind) raises nothing of its own.
	/// </summary>
	private void ChangeSelection(Action change)
	{
		// The post-increment means only a call made at depth 0 raises Changing. Example: setting
		// AudioDevice while a video device is chosen goes 0→1 (Changing), the nested VideoDevice =
		// null goes 1→2→1, then 1→0 raises Changed. The finally lowers the depth and raises
		// Changed even when change throws.
		if (_selectionChangeDepth++ == 0)
		{
			DeviceSelectionChanging?.Invoke();
		}
		try
		{
			change();
		}
		finally
		{
			if (--_selectionChangeDepth == 0)
			{
				DeviceSelectionChanged?.Invoke();
			}
		}
	}

	/// <summary>
	/// Keeps this source and a stored audio device in step: the device name and render ID both
	/// ways, and the routing through its own binder. A stored device is looked up with findDevice.
	/// </summary>
	public ObjectBinder<AudioSource, IEntityAudioDevice> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IEntityAudioDevice entity, Func<IEntityAudioDevice, IAudioInputDevice?> findDevice)
	{
		// Holds the current routing binder. BindRouting replacing it disposes the previous one,
		// and it is registered as a child of the returned binder.
		var routingBinding = new SerialDisposable();
		// The first pair syncs identifiers: an entity change is rebuilt into a proto and
		// deserialized, so findDevice runs on each change. The second pair syncs routing only from
		// the entity side, because the left observable never fires. Writing from the source
		// creates a fresh stored routing filled from Routing; a replaced entity routing rebinds
		// Routing and fills it from that routing.
		return new ObjectBinder<AudioSource, IEntityAudioDevice>(this, entity)
			.Bind(l => Observable.Merge(l.WhenPropertyChanges(nameof(DeviceName)), l.WhenPropertyChanges(nameof(DeviceRenderID))),
				r => Observable.Merge(r.Name.WhenValueChanges, r.RenderId.WhenValueChanges),
				(l, r) =>
				{
					r.Name.Set(l.DeviceName);
					r.RenderId.Set(l.DeviceRenderID);
				},
				(r, l) => l.DeserializeFromAudioDevice(new SerializationInterop.RVProtoData.DigitalAudio.Types.Device
				{
					Name = r.Name.Value ?? string.Empty,
					RenderID = r.RenderId.Value ?? string.Empty
				}, _ => findDevice(r)),
				uiScheduler: scheduler.Scheduler)
			.Bind(l => Observable.Never<Unit>(), r => r.Routing.WhenValueChanges,
				(l, r) => r.Routing.Set(l.BindRouting(scheduler, entityFactory, entityFactory.Create<IEntityRouting>(), routingBinding, fromLeft: true)),
				(r, l) => l.BindRouting(scheduler, entityFactory, r.Routing.Value, routingBinding, fromLeft: false),
				uiScheduler: scheduler.Scheduler)
			.RegisterChildDisposable(routingBinding);
	}

	/// <summary>
	/// Keeps this source and a stored video device in step: name, unique ID and mode index both
	/// ways, and the routing through its own binder. A stored device is looked up with findDevice.
	/// </summary>
	public ObjectBinder<AudioSource, IEntityVideoDevice> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IEntityVideoDevice entity, Func<IEntityVideoDevice, IVideoInputDevice?> findDevice)
	{
		var routingBinding = new SerialDisposable();
		// Same shape as the audio overload, with UniqueId as the render ID and FormatIndex as the
		// mode index.
		return new ObjectBinder<AudioSource, IEntityVideoDevice>(this, entity)
			.Bind(l => Observable.Merge(l.WhenPropertyChanges(nameof(DeviceName)), l.WhenPropertyChanges(nameof(DeviceRenderID)), l.WhenPropertyChanges(nameof(VideoDeviceModeIndex))),
				r => Observable.Merge(r.Name.WhenValueChanges.ToUnit(), r.UniqueId.WhenValueChanges.ToUnit(), r.FormatIndex.WhenValueChanges.ToUnit()),
				(l, r) =>
				{
					r.Name.Set(l.DeviceName);
					r.UniqueId.Set(l.DeviceRenderID);
					// The setter keeps the index non-negative, so the uint cast keeps its value.
					r.FormatIndex.Set((uint)l.VideoDeviceModeIndex);
				},
				(r, l) => l.DeserializeFromVideoDevice(new SerializationInterop.RVProtoData.Media.Types.VideoDevice
				{
					Name = r.Name.Value ?? string.Empty,
					UniqueId = r.UniqueId.Value ?? string.Empty,
					FormatIndex = r.FormatIndex.Value
				}, _ => findDevice(r)),
				uiScheduler: scheduler.Scheduler)
			.Bind(l => Observable.Never<Unit>(), r => r.AudioRouting.WhenValueChanges,
				(l, r) => r.AudioRouting.Set(l.BindRouting(scheduler, entityFactory, entityFactory.Create<IEntityRouting>(), routingBinding, fromLeft: true)),
				(r, l) => l.BindRouting(scheduler, entityFactory, r.AudioRouting.Value, routingBinding, fromLeft: false),
				uiScheduler: scheduler.Scheduler)
			.RegisterChildDisposable(routingBinding);
	}

	/// <summary>
	/// Binds Routing to a stored routing (held in routingBinding until the next one) and fills the
	/// side that does not lead. A missing stored routing ends the previous binding only.
	/// </summary>
	private IEntityRouting? BindRouting(IUiScheduler scheduler, IEntityFactory entityFactory, IEntityRouting? routing, SerialDisposable routingBinding, bool fromLeft)
	{
		// The old binding ends first, even when routing is null, so Routing is not bound to two
		// stored routings at once.
		routingBinding.Disposable = null;
		if (routing == null)
		{
			return null;
		}
		var binder = Routing.Bind(scheduler, entityFactory, routing);
		// fromLeft fills the new stored routing from Routing; otherwise Routing is overwritten
		// from the stored one.
		if (fromLeft)
		{
			binder.InitializeRightFromLeft();
		}
		else
		{
			binder.InitializeLeftFromRight();
		}
		routingBinding.Disposable = binder;
		return routing;
	}

	/// <summary>
	/// Detaches this source from its devices' events and the map's invalidation; Reattach undoes
	/// it (a source taken out of its collection and put back by undo).
	/// </summary>
	public void Dispose()
	{
		if (!_isAttached)
		{
			return;
		}
		_isAttached = false;
		Routing.ChannelMap.MapInvalidated -= ChannelMap_MapInvalidated;
		if (_audioDevice != null)
		{
			_audioDevice.ChannelCountChanged -= OnAudioDeviceChannelCountChanged;
		}
		if (_videoDevice is IAirCastVideoInputDevice airCastVideoInputDevice)
		{
			airCastVideoInputDevice.DataModified -= OnDataModified;
		}
	}

	/// <summary>Hooks the events Dispose took off again; does nothing while attached.</summary>
	public void Reattach()
	{
		if (_isAttached)
		{
			return;
		}
		_isAttached = true;
		Routing.ChannelMap.MapInvalidated += ChannelMap_MapInvalidated;
		if (_audioDevice != null)
		{
			_audioDevice.ChannelCountChanged += OnAudioDeviceChannelCountChanged;
		}
		if (_videoDevice is IAirCastVideoInputDevice airCastVideoInputDevice)
		{
			airCastVideoInputDevice.DataModified += OnDataModified;
		}
	}

	private void UpdateChannelCount(int channelCount)
	{
		// Resize keeps existing channels. For example, going from 2 to 8 channels adds channels
		// with indexes 2 to 7, and 8 to 2 drops the last six. DataModified is raised only when the
		// count actually differs.
		if (ChannelCount != channelCount)
		{
			Routing.ChannelSet.Resize(channelCount);
			OnDataModified();
		}
	}

	private void OnAudioDeviceChannelCountChanged()
	{
		if (HasAudioDevice && AudioDevice != null)
		{
			// The count is read through IAudioDevice.
			UpdateChannelCount(((IAudioDevice)AudioDevice).ChannelCount);
		}
	}

	private void UpdateIdentifiers(IDevice? device, SourceDeviceType deviceType)
	{
		// A null device forces None whatever kind was asked for, so clearing AudioDevice leaves
		// DeviceType None with an empty name and ID.
		DeviceType = ((device == null) ? SourceDeviceType.None : deviceType);
		DeviceName = device?.Name ?? string.Empty;
		DeviceRenderID = device?.UUID ?? string.Empty;
	}

	private void OnAudioDeviceChanged(IAudioDevice? oldDevice, IAudioDevice? newDevice, bool skipIdentifierUpdate = false, bool skipChannelCountAndMappingUpdate = false)
	{
		// MapInvalidated is unhooked for the whole update, so an invalidation raised while the
		// count changes or a map is recalled does not reach ChannelMap_MapInvalidated; it is
		// hooked again at the end.
		Routing.ChannelMap.MapInvalidated -= ChannelMap_MapInvalidated;
		if (oldDevice != null)
		{
			oldDevice.ChannelCountChanged -= OnAudioDeviceChannelCountChanged;
		}
		if (newDevice != null)
		{
			newDevice.ChannelCountChanged += OnAudioDeviceChannelCountChanged;
		}
		if (!skipIdentifierUpdate)
		{
			UpdateIdentifiers(newDevice, SourceDeviceType.Audio);
		}
		// Skipping keeps a routing that was just deserialized instead of replacing it with the
		// recalled map.
		if (newDevice != null && !skipChannelCountAndMappingUpdate)
		{
			UpdateChannelCount(newDevice.ChannelCount);
			_audioMapRecallService.RecallAudioMap(newDevice, Routing.ChannelMap);
		}
		OnPropertyChanged("DeviceChannelLevels");
		// DataModified is raised unless both steps were skipped, as in
		// SynchronizeWithPhysicalDevice, where only the live object changes.
		if (!skipIdentifierUpdate || !skipChannelCountAndMappingUpdate)
		{
			OnDataModified();
		}
		OnPropertyChanged("IsDeviceConnected");
		Routing.ChannelMap.MapInvalidated += ChannelMap_MapInvalidated;
	}

	private void ChannelMap_MapInvalidated()
	{
		// The map is stored under the live device, and the audio device is checked before the
		// video device. With no live device nothing is stored.
		IDevice? device = null;
		if (AudioDevice is { } audioDevice)
		{
			device = audioDevice;
		}
		else if (VideoDevice is { } videoDevice)
		{
			device = videoDevice;
		}
		if (device != null)
		{
			_audioMapRecallService.AddOrUpdateAudioMap(device, Routing.ChannelMap);
		}
	}

	private void OnVideoDeviceChanged(IVideoInputDevice? oldDevice, IVideoInputDevice? newDevice, bool skipIdentifierUpdate = false, bool skipChannelCountAndMappingUpdate = false)
	{
		// AirCast devices forward their own edits as DataModified, so the handler moves from the
		// old device to the new one.
		if (oldDevice is IAirCastVideoInputDevice oldAirCastDevice)
		{
			oldAirCastDevice.DataModified -= OnDataModified;
		}
		if (newDevice is IAirCastVideoInputDevice newAirCastDevice)
		{
			newAirCastDevice.DataModified += OnDataModified;
		}
		Routing.ChannelMap.MapInvalidated -= ChannelMap_MapInvalidated;
		// SynchronizeWithPhysicalDevice and DeserializeFromVideoDevice check SupportsAudio before
		// calling here, so this throw does not come from those paths.
		if (newDevice != null && !newDevice.SupportsAudio)
		{
			throw new InvalidOperationException("Newly selected device does not support audio.");
		}
		if (!skipIdentifierUpdate)
		{
			UpdateIdentifiers(newDevice, SourceDeviceType.Video);
			// A new device starts at its first mode's index, or at 0 when it is null or has no
			// modes.
			VideoDeviceModeIndex = newDevice?.Modes?.FirstOrDefault()?.ModeIndex ?? 0;
		}
		if (newDevice != null && !skipChannelCountAndMappingUpdate)
		{
			UpdateChannelCount(newDevice.AudioChannelCount);
			_audioMapRecallService.RecallAudioMap(newDevice, Routing.ChannelMap);
		}
		OnPropertyChanged("DeviceChannelLevels");
		if (!skipIdentifierUpdate || !skipChannelCountAndMappingUpdate)
		{
			OnDataModified();
		}
		Routing.ChannelMap.MapInvalidated += ChannelMap_MapInvalidated;
	}

	public void SynchronizeWithPhysicalDevice(IAudioInputDeviceCollection? audioDevices, IVideoInputDeviceCollection? videoDevices)
	{
		if (HasAudioDevice)
		{
			// The fields are written directly, bypassing the setters, so no selection events fire
			// and the saved identifiers, count and mapping stay as they are. A device that is not
			// found leaves the kind set and IsDeviceConnected false.
			IAudioInputDevice? oldDevice = _audioDevice;
			_audioDevice = audioDevices?.FindDevice(DeviceRenderID);
			OnPropertyChanged("AudioDevice");
			OnAudioDeviceChanged(oldDevice, _audioDevice, skipIdentifierUpdate: true, skipChannelCountAndMappingUpdate: true);
		}
		else if (HasVideoDevice)
		{
			IVideoInputDevice? oldDevice2 = _videoDevice;
			IVideoInputDevice? videoInputDevice = videoDevices?.FindDevice(DeviceRenderID);
			// A saved AirCast device has no physical match, so one is obtained from the collection
			// and given the saved settings, which are then cleared.
			if (videoInputDevice == null && _protoAirCast != null)
			{
				videoInputDevice = videoDevices?.GetOrAddAirCastVideoInputDevice();
				(videoInputDevice as IAirCastVideoInputDevice)?.Deserialize(_protoAirCast, DeviceRenderID);
				_protoAirCast = null;
			}
			// A null result is accepted and just leaves the source disconnected; only a found
			// device without audio clears the source.
			if (videoInputDevice?.SupportsAudio ?? true)
			{
				_videoDevice = videoInputDevice;
				OnPropertyChanged("VideoDevice");
				OnVideoDeviceChanged(oldDevice2, _videoDevice, skipIdentifierUpdate: true, skipChannelCountAndMappingUpdate: true);
			}
			else
			{
				VideoDevice = null;
				DeviceType = SourceDeviceType.None;
				DeviceName = string.Empty;
				DeviceRenderID = string.Empty;
				VideoDeviceModeIndex = 0;
			}
		}
		OnPropertyChanged("IsDeviceConnected");
	}

	public SerializationInterop.RVProtoData.DigitalAudio.Types.Device SerializeAsAudioDevice()
	{
		// Only the kind must be Audio; the saved identifiers and routing are written whether or
		// not the device is connected.
		if (!HasAudioDevice)
		{
			throw new InvalidOperationException();
		}
		return new SerializationInterop.RVProtoData.DigitalAudio.Types.Device
		{
			Name = (DeviceName ?? string.Empty),
			RenderID = (DeviceRenderID ?? string.Empty),
			Routing = Routing.Serialize()
		};
	}

	public SerializationInterop.RVProtoData.Media.Types.VideoDevice SerializeAsVideoDevice()
	{
		if (!HasVideoDevice)
		{
			throw new InvalidOperationException();
		}
		SerializationInterop.RVProtoData.Media.Types.VideoDevice videoDevice = new SerializationInterop.RVProtoData.Media.Types.VideoDevice
		{
			Name = (DeviceName ?? string.Empty),
			UniqueId = (DeviceRenderID ?? string.Empty),
			FormatIndex = (uint)VideoDeviceModeIndex,
			AudioRouting = Routing.Serialize()
		};
		// Only AirCast devices add extra settings, and these are read from the live device.
		if (VideoDevice is IAirCastVideoInputDevice airCastVideoInputDevice)
		{
			videoDevice.Type = SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.Type.Aircast;
			videoDevice.Aircast = new SerializationInterop.RVProtoData.Media.Types.VideoDevice.Types.AirCast
			{
				Password = (airCastVideoInputDevice.Password ?? string.Empty),
				PasswordEnabled = airCastVideoInputDevice.PasswordEnabled,
				ServiceName = (airCastVideoInputDevice.ServiceName ?? string.Empty)
			};
		}
		return videoDevice;
	}

	public void DeserializeFromAudioDevice(SerializationInterop.RVProtoData.DigitalAudio.Types.Device? protoAudioDevice, Func<SerializationInterop.RVProtoData.DigitalAudio.Types.Device, IAudioInputDevice?>? findDevice = null)
	{
		if (protoAudioDevice == null)
		{
			return;
		}
		// DeviceType is set before VideoDeviceModeIndex is reset to 0, which the setter allows.
		DeviceType = SourceDeviceType.Audio;
		DeviceName = protoAudioDevice.Name;
		DeviceRenderID = protoAudioDevice.RenderID;
		VideoDeviceModeIndex = 0;
		Routing.Deserialize(protoAudioDevice.Routing);
		// The routing just read is stored as the map for the found device, and the device change
		// skips resizing and recalling so that routing stays. A found device's own name and UUID
		// replace the saved ones; when none is found the identifier update is skipped and the
		// saved values remain.
		if (findDevice != null)
		{
			IAudioInputDevice? oldDevice = _audioDevice;
			IAudioInputDevice? audioInputDevice = (_audioDevice = findDevice(protoAudioDevice));
			if (_audioDevice != null)
			{
				_audioMapRecallService.AddOrUpdateAudioMap(_audioDevice, Routing.ChannelMap);
			}
			OnAudioDeviceChanged(oldDevice, audioInputDevice, audioInputDevice == null, skipChannelCountAndMappingUpdate: true);
			OnPropertyChanged("AudioDevice");
			OnPropertyChanged("IsDeviceConnected");
		}
	}

	public void DeserializeFromVideoDevice(SerializationInterop.RVProtoData.Media.Types.VideoDevice? protoVideoDevice, Func<SerializationInterop.RVProtoData.Media.Types.VideoDevice, IVideoInputDevice?>? findDevice = null)
	{
		if (protoVideoDevice == null)
		{
			return;
		}
		DeviceType = SourceDeviceType.Video;
		DeviceName = protoVideoDevice.Name;
		DeviceRenderID = protoVideoDevice.UniqueId;
		// DeviceType is already Video, so the setter accepts any non-negative saved format index.
		VideoDeviceModeIndex = (int)protoVideoDevice.FormatIndex;
		Routing.Deserialize(protoVideoDevice.AudioRouting);
		if (findDevice != null)
		{
			IVideoInputDevice? oldDevice = _videoDevice;
			IVideoInputDevice? videoInputDevice = findDevice(protoVideoDevice);
			// A missing device is accepted and keeps the saved AirCast settings for
			// SynchronizeWithPhysicalDevice; a found device without audio clears the source.
			if (videoInputDevice?.SupportsAudio ?? true)
			{
				_videoDevice = videoInputDevice;
				_protoAirCast = protoVideoDevice.Aircast;
				if (_videoDevice != null)
				{
					_audioMapRecallService.AddOrUpdateAudioMap(_videoDevice, Routing.ChannelMap);
				}
				if (_videoDevice is IAirCastVideoInputDevice airCastVideoInputDevice)
				{
					// A missing Aircast block leaves the service name and password null and the
					// password disabled.
					airCastVideoInputDevice.ServiceName = protoVideoDevice.Aircast?.ServiceName;
					airCastVideoInputDevice.Password = protoVideoDevice.Aircast?.Password;
					airCastVideoInputDevice.PasswordEnabled = protoVideoDevice.Aircast?.PasswordEnabled ?? false;
				}
				OnVideoDeviceChanged(oldDevice, videoInputDevice, videoInputDevice == null, skipChannelCountAndMappingUpdate: true);
				OnPropertyChanged("VideoDevice");
				OnPropertyChanged("IsDeviceConnected");
			}
			else
			{
				AudioDevice = null;
				VideoDevice = null;
				DeviceType = SourceDeviceType.None;
				DeviceName = string.Empty;
				DeviceRenderID = string.Empty;
				VideoDeviceModeIndex = 0;
			}
		}
	}
}
