/*
 * Converts the digital audio setup in both directions between the serialized objects and the
 * entity tree. There is one Write/Read pair per level: setup, bus, device, routing and channel.
 * Writing always builds fresh child entities through the entity factory and installs them with
 * Reset or Set, so earlier child entities are replaced rather than updated. Reading builds a new
 * serialized object from the current entity values. Null devices, routings and master channels
 * stay null in both directions.
 */
using System.Linq;
using Pro.Entity;
using ProtoDigitalAudio = Pro.SerializationInterop.RVProtoData.DigitalAudio;
using static Pro.SerializationInterop.RVProtoData.DigitalAudio.Types.Device.Types;
using IEntityBus = Pro.Entity.IDigitalAudio.Types.IBus;
using IEntitySetup = Pro.Entity.IDigitalAudio.Types.ISetup;
using IEntityDevice = Pro.Entity.IDigitalAudio.Types.IDevice;
using IEntityRouting = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IRouting;
using IEntityChannel = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IChannel;
using IEntityMap = Pro.Entity.IDigitalAudio.Types.IDevice.Types.IMap;

namespace Pro.DO.Audio;

/// <summary>
/// Copies the audio settings between their serialized form and their stored entities, field for
/// field, so the entity binders of the audio classes can follow their Serialize and Deserialize.
/// </summary>
internal static class AudioEntityConversion
{
	public static void Write(IEntityFactory entityFactory, ProtoDigitalAudio.Types.Setup setup, IEntitySetup entity)
	{
		// Each call replaces the whole bus list with new entities, and an empty Buses gives an
		// empty list rather than keeping the old one.
		entity.Buses.Reset(setup.Buses.Select(b => ToEntity(entityFactory, b)).ToList());
		entity.MonitorOnMains.Set(setup.MonitorOnMains);
		entity.EnableSdiNdiDevice.Set(setup.EnableSdiNdiDevice);
		entity.DisableMainOutputDevice.Set(setup.DisableMainOutputDevice);
		// A missing device becomes a null entity value through ToEntity below, so a setup without
		// this device clears any stored one.
		entity.MainOutputDevice.Set(ToEntity(entityFactory, setup.MainOutputDevice));
		entity.MonitorDevice.Set(ToEntity(entityFactory, setup.MonitorDevice));
		entity.SdiNdiDevice.Set(ToEntity(entityFactory, setup.SdiNdiDevice));
	}

	public static ProtoDigitalAudio.Types.Setup Read(IEntitySetup entity) => new()
	{
		Buses = { entity.Buses.Items.Select(Read) },
		MonitorOnMains = entity.MonitorOnMains.Value,
		EnableSdiNdiDevice = entity.EnableSdiNdiDevice.Value,
		DisableMainOutputDevice = entity.DisableMainOutputDevice.Value,
		MainOutputDevice = Read(entity.MainOutputDevice.Value),
		MonitorDevice = Read(entity.MonitorDevice.Value),
		SdiNdiDevice = Read(entity.SdiNdiDevice.Value)
	};

	public static void Write(ProtoDigitalAudio.Types.Bus bus, IEntityBus entity)
	{
		entity.Name.Set(bus.Name);
		entity.Muted.Set(bus.Muted);
		entity.Solo.Set(bus.Solo);
		entity.TestTone.Set(bus.TestTone);
		entity.MasterLevel.Set(bus.MasterLevel);
	}

	public static ProtoDigitalAudio.Types.Bus Read(IEntityBus entity) => new()
	{
		Name = entity.Name.Value ?? string.Empty,
		Muted = entity.Muted.Value,
		Solo = entity.Solo.Value,
		TestTone = entity.TestTone.Value,
		MasterLevel = entity.MasterLevel.Value
	};

	public static void Write(IEntityFactory entityFactory, Routing routing, IEntityRouting entity)
	{
		// Channels and map entries are rebuilt from scratch on every write, in the serialized
		// order.
		entity.Channels.Reset(routing.Channels.Select(c => ToEntity(entityFactory, c)).ToList());
		entity.Map.Reset(routing.Map.Select(m =>
		{
			var map = entityFactory.Create<IEntityMap>();
			map.ChannelIndex.Set(m.ChannelIndex);
			// The spread copies the indices into a new collection, so the entity does not keep the
			// serialized object's list.
			map.MappedIndices.Set([.. m.MappedIndices]);
			return map;
		}).ToList());
		entity.IsCustomMap.Set(routing.IsCustomMap);
		// The master channel is optional, and without one the entity's master channel is set to
		// null.
		entity.MasterChannel.Set(routing.MasterChannel is { } master ? ToEntity(entityFactory, master) : null);
	}

	public static Routing Read(IEntityRouting entity)
	{
		var routing = new Routing
		{
			IsCustomMap = entity.IsCustomMap.Value,
			MasterChannel = entity.MasterChannel.Value is { } master ? Read(master) : null
		};
		// Channels and Map are appended with AddRange after construction, in the entity's item
		// order.
		routing.Channels.AddRange(entity.Channels.Items.Select(Read));
		routing.Map.AddRange(entity.Map.Items.Select(m => new Map
		{
			ChannelIndex = m.ChannelIndex.Value,
			MappedIndices = { m.MappedIndices.Value }
		}));
		return routing;
	}

	private static IEntityBus ToEntity(IEntityFactory entityFactory, ProtoDigitalAudio.Types.Bus bus)
	{
		var entity = entityFactory.Create<IEntityBus>();
		Write(bus, entity);
		return entity;
	}

	private static IEntityDevice? ToEntity(IEntityFactory entityFactory, ProtoDigitalAudio.Types.Device? device)
	{
		if (device == null)
		{
			return null;
		}
		var entity = entityFactory.Create<IEntityDevice>();
		entity.Name.Set(device.Name);
		entity.RenderId.Set(device.RenderID);
		// Without a serialized routing, the new device entity keeps whatever Routing value the
		// factory gave it.
		if (device.Routing != null)
		{
			var routing = entityFactory.Create<IEntityRouting>();
			Write(entityFactory, device.Routing, routing);
			entity.Routing.Set(routing);
		}
		return entity;
	}

	/// <summary>
	/// A null name or render ID reads back as an empty string, and a device entity without a
	/// routing reads back without one.
	/// </summary>
	private static ProtoDigitalAudio.Types.Device? Read(IEntityDevice? entity) => entity == null ? null : new()
	{
		Name = entity.Name.Value ?? string.Empty,
		RenderID = entity.RenderId.Value ?? string.Empty,
		Routing = entity.Routing.Value is { } routing ? Read(routing) : null
	};

	private static IEntityChannel ToEntity(IEntityFactory entityFactory, Channel channel)
	{
		var entity = entityFactory.Create<IEntityChannel>();
		entity.MuteEnable.Set(channel.MuteEnable);
		entity.SoloEnable.Set(channel.SoloEnable);
		entity.ToneEnable.Set(channel.ToneEnable);
		entity.AudioDelay.Set(channel.AudioDelay);
		entity.Level.Set(channel.Level);
		return entity;
	}

	private static Channel Read(IEntityChannel entity) => new()
	{
		MuteEnable = entity.MuteEnable.Value,
		SoloEnable = entity.SoloEnable.Value,
		ToneEnable = entity.ToneEnable.Value,
		AudioDelay = entity.AudioDelay.Value,
		Level = entity.Level.Value
	};
}
