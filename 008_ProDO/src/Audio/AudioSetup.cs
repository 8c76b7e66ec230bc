/*
 * Holds the audio output configuration: a resizable set of buses and three output destinations
 * (main, monitor, SDI/NDI) that all route those same buses and share one map recall service, plus
 * three flags. Changes to the buses, the destinations and the flag setters all raise the single
 * DataModified event, and Level changes on any destination's master channel raise LevelChanged.
 * Bind keeps this object and an ISetup entity in step in both directions, creating per-bus and
 * per-device sub-binders as the bus count and devices change. CreateBinder links only
 * MonitorOnMains to a settings document. Serialize and the first Deserialize map to the protobuf
 * Setup message, while the second Deserialize reads a SettingsDocument and applies its physical
 * and logical channels to the main destination.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Observable.ObservationContext;
using Pro.Common.Reactive;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.Common.Utility.ChangeTracking;
using Pro.DO.Analytics.Events;
using Pro.Entity;
using Pro.Entity.Collections;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.IDigitalAudio;
using Pro.Entity.IDigitalAudio.Types;
using Pro.Entity.Properties;
using Pro.SerializationInterop.RVProtoData;
using Pro.ssAPI.Devices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IDevice = Pro.Entity.IDigitalAudio.Types.IDevice;
using ProtoAudio = Pro.SerializationInterop.RVProtoData.Audio.Types;
using ProtoDigitalAudio = Pro.SerializationInterop.RVProtoData.DigitalAudio.Types;
using Action = System.Action;

namespace Pro.DO.Audio;

public sealed class AudioSetup : NotifyPropertyChangedBase, IAudioSetup
{
	/// <summary>
	/// Used once, in the constructor, so a new setup starts with two buses.
	/// </summary>
	private const int DefaultChannelCount = 2;
	private bool _monitorOnMains = true;
	private bool _sdindiOutputActive;
	private bool _mainDeviceNone;
	/// <summary>
	/// The device list passed to the constructor; it supplies the main destination's default device
	/// and resolves devices by RenderID when deserializing and binding destinations.
	/// </summary>
	private readonly IAudioOutputDeviceCollection _systemOutputDevices;



	/// <summary>
	/// Each Bind step pairs a left and a right change stream with a left-to-right and a
	/// right-to-left copy action. The binder is returned unstarted; the caller picks the initial
	/// direction, and that choice also decides how existing buses are paired (see
	/// ExecuteForAllBus).
	/// </summary>
	public IReadOnlyObjectBinder<AudioSetup, ISetup> Bind(
		IUiScheduler uiScheduler,
		IEntityFactory entityFactory,
		ISetup right)
	{
		var binder = new ObjectBinder<AudioSetup, ISetup>(
			this,
			right);

		binder.Bind(
				l => l.WhenPropertyChanges(nameof(MonitorOnMains)),
				r => r.MonitorOnMains.WhenValueChanges,
				(l, r) =>
				{
					r.MonitorOnMains.Set(l.MonitorOnMains);
				},
				(r, l) =>
				{
					l.MonitorOnMains = r.MonitorOnMains.Value;
				})
			.Bind(
				l => l.Buses.WhenCollectionChanges(),
				r => r.Buses.WhenCollectionChanges,
				(l, r) =>
				{
					var leftCount = l.BusCount;
					var rightCount = r.Buses.Items.Count;

					if (leftCount == rightCount)
						return;

					// Left has more buses: create an IBus for each missing index, bind it and fill
					// it from the local bus. For example, left 4 and right 2 creates entities for
					// indices 2 and 3. Tying the binder to the entity with
					// RegisterLinkedDisposable gives it the entity's lifetime.
					if (leftCount > rightCount)
					{
						for (var i = rightCount; i < leftCount; i++)
						{
							var rightBus = entityFactory
								.Create<IBus>();

							var subBinder = Bus.CreateBinder(
								l.Buses[i],
								rightBus);

							subBinder.InitializeRightFromLeft();

							rightBus
								.RegisterLinkedDisposable(subBinder);

							r.Buses.Add(rightBus);
						}
						return;
					}

					// Left has fewer buses: remove from the highest index down, so the lower
					// indices that are still bound keep their positions. For example, left 1 and
					// right 3 removes index 2, then index 1.
					for (var i = rightCount - 1; i >= leftCount; i--)
						r.Buses.RemoveAt(i);
				},
				(r, l) =>
				{
					var leftCount = l.BusCount;
					var rightCount = r.Buses.Items.Count;

					if (leftCount == rightCount)
						return;

					// Right has fewer buses: shrinking BusCount is enough, because the remaining
					// lower buses keep their binders.
					if (leftCount > rightCount)
					{
						l.BusCount = rightCount;
						return;
					}

					// Right has more buses: grow first so l.Buses[i] exists, then bind only the
					// new indices and fill them from the entity. For example, left 2 and right 5
					// binds indices 2 to 4.
					l.BusCount = rightCount;

					for (var i = leftCount; i < rightCount; i++)
					{
						var rightBus = r.Buses.Items[i];

						var subBinder = Bus.CreateBinder(
							l.Buses[i],
							rightBus);

						subBinder.InitializeLeftFromRight();

						rightBus
							.RegisterLinkedDisposable(subBinder);
					}
				})
			.Bind(
				l => l.WhenPropertyChanges(nameof(SdiNdiOutputActive)),
				r => r.EnableSdiNdiDevice.WhenValueChanges,
				(l, r) =>
				{
					r.EnableSdiNdiDevice.Set(l.SdiNdiOutputActive);
				},
				(r, l) =>
				{
					l.SdiNdiOutputActive = r.EnableSdiNdiDevice.Value;
				})
			.Bind(
				l => l.WhenPropertyChanges(nameof(MainOutputDestination)),
				r => r.MainOutputDevice.WhenValueChanges,
				(l, r) =>
				{
					// Replace old IDevice instance in IAudioSetup with a new instance
					var deviceR = entityFactory.Create<IDevice>();

					r.MainOutputDevice.Set(deviceR);

					var subBinder = AudioDestination.Create(
						uiScheduler,
						entityFactory,
						l._systemOutputDevices,
						l.MainOutputDestination,
						deviceR);

					subBinder.InitializeRightFromLeft();

					deviceR.RegisterLinkedDisposable(subBinder);
				},
				(r, l) =>
				{
					// A null device on the entity leaves the local destination untouched.
					// Otherwise a binder is built on the entity's current device and the local
					// destination is filled from it.
					if (r.MainOutputDevice.Value is not null)
					{
						var subBinder = AudioDestination.Create(
							uiScheduler,
							entityFactory,
							l._systemOutputDevices,
							l.MainOutputDestination,
							r.MainOutputDevice.Value);

						subBinder.InitializeLeftFromRight();

						r.MainOutputDevice.Value
							.RegisterLinkedDisposable(subBinder);
					}
				})
			.Bind(
				l => l.WhenPropertyChanges(nameof(MonitorOutputDestination)),
				r => r.MonitorDevice.WhenValueChanges,
				(l, r) =>
				{
					// Replace old IDevice instance in IAudioSetup with a new instance
					var deviceR = entityFactory.Create<IDevice>();

					r.MonitorDevice.Set(deviceR);

					var subBinder = AudioDestination.Create(
						uiScheduler,
						entityFactory,
						l._systemOutputDevices,
						l.MonitorOutputDestination,
						deviceR);

					subBinder.InitializeRightFromLeft();

					deviceR.RegisterLinkedDisposable(subBinder);
				},
				(r, l) =>
				{
					if (r.MonitorDevice.Value is not null)
					{
						var subBinder = AudioDestination.Create(
							uiScheduler,
							entityFactory,
							l._systemOutputDevices,
							l.MonitorOutputDestination,
							r.MonitorDevice.Value);

						subBinder.InitializeLeftFromRight();

						r.MonitorDevice.Value
							.RegisterLinkedDisposable(subBinder);
					}
				})
			.Bind(
				l => l.WhenPropertyChanges(nameof(SdiNdiOutputDestination)),
				r => r.SdiNdiDevice.WhenValueChanges,
				(l, r) =>
				{
					// Replace old IDevice instance in IAudioSetup with a new instance
					var deviceR = entityFactory.Create<IDevice>();

					r.SdiNdiDevice.Set(deviceR);

					var subBinder = AudioDestination.Create(
						uiScheduler,
						entityFactory,
						l._systemOutputDevices,
						l.SdiNdiOutputDestination,
						deviceR);

					subBinder.InitializeRightFromLeft();

					deviceR.RegisterLinkedDisposable(subBinder);
				},
				(r, l) =>
				{
					if (r.SdiNdiDevice.Value is not null)
					{
						var subBinder = AudioDestination.Create(
							uiScheduler,
							entityFactory,
							l._systemOutputDevices,
							l.SdiNdiOutputDestination,
							r.SdiNdiDevice.Value);

						subBinder.InitializeLeftFromRight();

						r.SdiNdiDevice.Value
							.RegisterLinkedDisposable(subBinder);
					}
				})
			.Bind(
				l => l.WhenPropertyChanges(nameof(DisableMainOutputDevice)),
				r => r.DisableMainOutputDevice.WhenValueChanges,
				(l, r) =>
				{
					r.DisableMainOutputDevice.Set(l.DisableMainOutputDevice);
				},
				(r, l) =>
				{
					l.DisableMainOutputDevice = r.DisableMainOutputDevice.Value;
				})
			.DoOnInitializeLeftFromRight(() =>
			{
				ExecuteForAllBus(
					b => b.InitializeLeftFromRight());
			})
			.DoOnInitializeRightFromLeft(() =>
			{
				ExecuteForAllBus(
					b => b.InitializeRightFromLeft());
			});

		// Pairs buses only at indices present on both sides. For example, left 3 and right 5 binds
		// indices 0 to 2, and any extra buses are left to the collection-change bindings. Does
		// nothing if either side of the binder is null.
		void ExecuteForAllBus(
			Action<ObjectBinder<Bus, IBus>> initialize)
		{
			if (binder.Left is null || binder.Right is null)
				return;

			var left = binder.Left;
			var right = binder.Right;

			var count = Math.Min(
				left.BusCount,
				right.Buses.Items.Count);

			for (var i = 0; i < count; i++)
			{
				var leftBus = left.Buses[i];
				var rightBus = right.Buses.Items[i];

				var buslBinder = Bus.CreateBinder(
					leftBus,
					rightBus);

				initialize(buslBinder);

				rightBus.RegisterLinkedDisposable(
					buslBinder);
			}
		}

		return binder;
	}

	/// <summary>
	/// Binds the passed left instance, not this one, and links only MonitorOnMains.
	/// </summary>
	public ObjectBinder<AudioSetup, Pro.Entity.IAudio.Types.ISettingsDocument> CreateBinder(
		AudioSetup left,
		Pro.Entity.IAudio.Types.ISettingsDocument right)
	{
		var binder = new ObjectBinder<AudioSetup, Pro.Entity.IAudio.Types.ISettingsDocument>(
				left,
				right);

		binder.Bind(
				l => l.WhenPropertyChanges(nameof(MonitorOnMains)),
				r => r.MonitorOnMains.WhenValueChanges,
				(l, r) =>
				{
					r.MonitorOnMains.Set(l.MonitorOnMains);
				},
				(r, l) =>
				{
					l.MonitorOnMains = r.MonitorOnMains.Value;
				});

		return binder;
	}




	public event Action? DataModified;
	public event Action? LevelChanged;
	/// <summary>
	/// Reads the channel count of Buses. Setting it resizes the set, which runs the
	/// CollectionChanged handler registered in the constructor.
	/// </summary>
	public int BusCount
	{
		get { return Buses.ChannelCount; }
		set { Buses.Resize(value); }
	}

	public bool MonitorOnMains
	{
		get { return _monitorOnMains; }
		set
		{
			SetValue(
				nameof(MonitorOnMains),
				ref _monitorOnMains,
				value,
				OnDataModified);
		}
	}

	public bool DisableMainOutputDevice
	{
		get { return _mainDeviceNone; }
		set
		{
			SetValue(
				nameof(DisableMainOutputDevice),
				ref _mainDeviceNone,
				value,
				OnDataModified);
		}
	}

	public bool SdiNdiOutputActive
	{
		get { return _sdindiOutputActive; }
		set
		{
			SetValue(
				nameof(SdiNdiOutputActive),
				ref _sdindiOutputActive,
				value,
				(_, n) =>
				{
					OnDataModified();
				});
		}
	}

	public ChannelSet<Bus> Buses { get; } = new();
	public IAudioDestination MainOutputDestination { get; }
	/// <summary>
	/// Returns the first main channel's delay, or zero when there are no channels. Setting it
	/// writes the same value into every channel of the main routing and raises the change
	/// notification even if the value is unchanged.
	/// </summary>
	public TimeSlice MainDelay
	{
		get { return MainOutputDestination.Routing.ChannelSet.FirstOrDefault()?.Delay ?? TimeSlice.Zero; }
		set
		{
			MainOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = value);

			OnPropertyChanged(nameof(MainDelay));
		}
	}

	public IAudioDestination MonitorOutputDestination { get; }
	public IAudioDestination SdiNdiOutputDestination { get; }
	/// <summary>
	/// Works like MainDelay, but on the SDI/NDI destination's channels.
	/// </summary>
	public TimeSlice SdiNdiDelay
	{
		get { return SdiNdiOutputDestination.Routing.ChannelSet.FirstOrDefault()?.Delay ?? TimeSlice.Zero; }
		set
		{
			SdiNdiOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = value);

			OnPropertyChanged(nameof(SdiNdiDelay));
		}
	}



	public AudioSetup(IAudioOutputDeviceCollection systemOutputDevices)
	{
		_systemOutputDevices = systemOutputDevices;

		// Registered before the Resize below, so the two default buses also get their DataModified
		// hooked up. Unhooking removed buses keeps them from raising DataModified on this object.
		Buses.CollectionChanged += (s, e) =>
		{
			e.OldItems?.Cast<Bus>()
				.ForEach(bus => bus.DataModified -= OnDataModified);

			e.NewItems?.Cast<Bus>()
				.ForEach(bus => bus.DataModified += OnDataModified);

			OnPropertyChanged(nameof(BusCount));

			OnDataModified();
		};

		Buses.Resize(DefaultChannelCount);

		// One recall service instance is shared by all three destinations.
		var recallService = new AudioMapRecallService<Bus, DeviceChannel>(
			(i, o) => new AudioMap<Bus, DeviceChannel>(i, o));

		// The main destination starts on the first system device, or on none if the list is empty.
		// The monitor starts with no device, and SDI/NDI starts on the placeholder device defined
		// below.
		MainOutputDestination = new AudioDestination(Buses, recallService) { AudioDevice = systemOutputDevices.FirstOrDefault() };
		MonitorOutputDestination = new AudioDestination(Buses, recallService) { AudioDevice = null };
		SdiNdiOutputDestination = new AudioDestination(Buses, recallService) { AudioDevice = new DummySdiNdiOutputDevice() };

		MainOutputDestination.DataModified += OnDataModified;
		MonitorOutputDestination.DataModified += OnDataModified;
		SdiNdiOutputDestination.DataModified += OnDataModified;

		// Only the master channels are watched, so LevelChanged fires only for master Level
		// changes, not for individual channels.
		MainOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;
		MonitorOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;
		SdiNdiOutputDestination.Routing.MasterChannel.PropertyChanged += Channel_PropertyChanged;

		// Every change to a destination's custom-map flag is published as an analytics event.
		MainOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
		MonitorOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
		SdiNdiOutputDestination.Routing.ChannelMap.IsCustomMapChanged += TrackCustomMap;
	}


	private void Channel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(DeviceChannel.Level))
			OnLevelChanged();
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
	}

	private void OnLevelChanged()
	{
		LevelChanged?.Invoke();
	}

	private static void TrackCustomMap(bool isCustomMap) => AudioSettingsCustomMapEvent.Publish(isCustomMap);




	public ProtoDigitalAudio.Setup Serialize()
	{
		var protoAudioSetup = new ProtoDigitalAudio.Setup()
		{
			MonitorOnMains = MonitorOnMains,
			EnableSdiNdiDevice = SdiNdiOutputActive,
			MainOutputDevice = MainOutputDestination.Serialize(),
			MonitorDevice = MonitorOutputDestination.Serialize(),
			SdiNdiDevice = SdiNdiOutputDestination.Serialize(),
			DisableMainOutputDevice = DisableMainOutputDevice
		};

		// Buses are written in collection order, and the first Deserialize reads them back by that
		// same position.
		protoAudioSetup.Buses.AddRange(Buses.Select(b => b.Serialize()));

		return protoAudioSetup;
	}

	/// <summary>
	/// The flags are assigned through their setters, so each one raises its change notification and
	/// DataModified.
	/// </summary>
	public void Deserialize(ProtoDigitalAudio.Setup protoAudioSetup)
	{
		MonitorOnMains = protoAudioSetup.MonitorOnMains;
		SdiNdiOutputActive = protoAudioSetup.EnableSdiNdiDevice;
		DisableMainOutputDevice = protoAudioSetup.DisableMainOutputDevice;

		// Resizes to the message's bus count, then fills buses by position. ElementAtOrDefault
		// skips a position if the set ends up smaller than the message.
		Buses.Resize(protoAudioSetup.Buses.Count);

		var i = 0;

		foreach (var protoBus in protoAudioSetup.Buses)
		{
			var bus = Buses.ElementAtOrDefault(i++);
			if (bus is not null)
				bus.Deserialize(protoBus);
		}

		// A device message without a RenderID is looked up with an empty string. The result of
		// FindDevice becomes the destination's device.
		MainOutputDestination.Deserialize(
			protoAudioSetup.MainOutputDevice,
			device: protoAudioDevice => _systemOutputDevices
				.FindDevice(protoAudioDevice?.RenderID ?? string.Empty));

		MonitorOutputDestination.Deserialize(
			protoAudioSetup.MonitorDevice,
			device: protoAudioDevice => _systemOutputDevices
				.FindDevice(protoAudioDevice?.RenderID ?? string.Empty));

		SdiNdiOutputDestination.Deserialize(
			protoAudioSetup.SdiNdiDevice,
			device: protoAudioDevice => _systemOutputDevices
				.FindDevice(protoAudioDevice?.RenderID ?? string.Empty));
	}

	/// <summary>
	/// MonitorOnMains and the monitor device are always applied. Everything else comes from
	/// OutputSetup and is skipped when that is null.
	/// </summary>
	public void Deserialize(ProtoAudio.SettingsDocument protoAudioSettings)
	{
		MonitorOnMains = protoAudioSettings.MonitorOnMains;
		MonitorOutputDestination.AudioDevice = _systemOutputDevices.FindDevice(protoAudioSettings.MonitorDevice?.RenderID ?? string.Empty);

		var protoOutputSetup = protoAudioSettings.OutputSetup;
		if (protoOutputSetup is null)
			return;

		if (protoOutputSetup.PhysicalChanels.Any())
		{
			// Channels are resized to the message's count but placed by each entry's own Index, so
			// an entry whose Index lies outside that range is skipped. For example, two entries
			// with indices 0 and 5 resize to 2 channels, and index 5 is dropped.
			MainOutputDestination.Routing.ChannelSet.Resize(protoOutputSetup.PhysicalChanels.Count);

			foreach (var protoPhysicalChannel in protoOutputSetup.PhysicalChanels)
			{
				var channel = MainOutputDestination.Routing.ChannelSet.ElementAtOrDefault((int)protoPhysicalChannel.Index);
				if (channel is null)
					continue;

				channel.Deserialize(protoPhysicalChannel);
			}
		}

		if (protoOutputSetup.LogicalChannels.Any())
		{
			Buses.Resize(protoOutputSetup.LogicalChannels.Count);

			// The map is cleared before any routes are toggled, so the main routing keeps only the
			// bus-to-channel links listed in the message.
			MainOutputDestination.Routing.ChannelMap.ClearMap();

			foreach (var protoLogicalChannel in protoOutputSetup.LogicalChannels)
			{
				var bus = Buses.ElementAtOrDefault((int)protoLogicalChannel.Index);

				if (bus is null)
					continue;

				bus.Deserialize(protoLogicalChannel);                

				foreach (var protoChannelOutput in protoLogicalChannel.PhysicalAudioChannels)
				{
					var channelOut = MainOutputDestination.Routing.ChannelSet.ElementAtOrDefault((int)protoChannelOutput.Index);

					if (channelOut is null)
						continue;

					MainOutputDestination.Routing.ChannelMap.ToggleOn(
						bus,
						channelOut);
				}
			}
		}

		MainOutputDestination.Routing.MasterChannel.Level = protoOutputSetup.MasterLevel;
		// AudioDelay is read as seconds and applied to every main channel. MasterLevel goes only
		// to the master channel.
		MainOutputDestination.Routing.ChannelSet.ForEach(c => c.Delay = TimeSlice.FromSeconds(protoOutputSetup.AudioDelay));

		MainOutputDestination.AudioDevice = _systemOutputDevices.FindDevice(protoOutputSetup.AudioDevice?.RenderID ?? string.Empty);
	}



	/// <summary>
	/// Placeholder output device for the SDI/NDI destination. It reports empty UUID and Name, a
	/// fixed 16 channels and automatic mapping turned on, so ChannelCountChanged has no cause to
	/// fire.
	/// </summary>
	private sealed class DummySdiNdiOutputDevice : NotifyPropertyChangedBase, IAudioOutputDevice
	{
		public string UUID => string.Empty;
		public string Name => string.Empty;
		public AudioDeviceType DeviceType => AudioDeviceType.WindowsCore;
		public int ChannelCount => 16;

		public event Action? ChannelCountChanged;
		public bool ShouldAutoMap { get; set; } = true;
	}
}
