/*
 * Shared base for output devices: subclasses supply identity, bounds, attachment and mode, while
 * the base owns VideoDelay and the DataChanged event. Bind links VideoDelay both ways to an
 * IOutputDisplay entity. Serialize builds an OutputDisplay message from the abstract members,
 * writing empty strings in place of null text. Deserialize sets VideoDelay, then lets the subclass
 * read the rest through OnDeserialize.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using static Pro.SerializationInterop.RVProtoData.OutputDisplay.Types;

namespace ProPresenter.DO.OutputConfiguration;

public abstract class DeviceBase : NotifyPropertyChangedBase, IDevice
{
	public virtual ObjectBinder<IDevice, IOutputDisplay> Bind(
		IEntityFactory entityFactory,
		IOutputDisplay entity)
	{
		var outputBinder = new ObjectBinder<IDevice, IOutputDisplay>(
			this, entity);

		// Only VideoDelay is bound here, with no initial copy; overrides can add bindings to the
		// returned binder.
		outputBinder.Bind(
			l => l.WhenPropertyChanges(nameof(VideoDelay)),
			r => r.VideoDelay.WhenValueChanges,
			(l, r) => r.VideoDelay.Set(l.VideoDelay),
			(r, l) => l.VideoDelay = r.VideoDelay.Value,
			initialize: false);

		return outputBinder;
	}

	public abstract DeviceType DeviceType { get; }

	/// <summary>
	/// Exposes the DeviceModeBase-typed property through the interface's IDeviceMode member.
	/// </summary>
	IDeviceMode IDevice.DeviceMode => DeviceMode;

	public abstract string Name { get; }

	public abstract Rect<double> Bounds { get; }

	public abstract string Model { get; }

	public abstract string Serial { get; }

	public abstract string DeviceName { get; }

	public abstract string Vendor { get; }

	public abstract string DeviceID { get; }

	public abstract int ModeIndex { get; }

	public abstract DeviceModeBase DeviceMode { get; }

	public abstract bool IsAttached { get; }

	public virtual bool CanChangeModes => false;

	public virtual bool IsPrimaryMonitor => false;

	public virtual bool SupportsAlphaBlending => false;

	/// <summary>
	/// By default, every value of HdrFormats is reported as available.
	/// </summary>
	public virtual IReadOnlyList<HdrFormats> AvailableHdrFormats => Enum.GetValues<HdrFormats>();

	public virtual HdrFormats SelectedHdrFormat { get; set; }

	public virtual double HdrMaxNitsOffset { get; set; }

	public virtual bool SupportsHdrRendering => false;

	private int _videoDelay;

	public int VideoDelay
	{
		get => _videoDelay;
		set => SetValue(nameof(VideoDelay), ref _videoDelay, value, OnDataChanged);
	}

	public (string Message, string FixPath)? ValidationError { get; set; }

	public event Action? DataChanged;

	public abstract void ChangeMode(DeviceMode mode);

	public virtual OutputDisplay Serialize()
	{
		// ModeIndex is cast to uint, so in an unchecked context the -1 used by custom modes is
		// written as uint.MaxValue.
		return new OutputDisplay
		{
			Type = DeviceType.ToProtoDisplayType(),
			Name = Name ?? string.Empty,
			Model = Model ?? string.Empty,
			Serial = Serial ?? string.Empty,
			DeviceName = DeviceName ?? string.Empty,
			Vendor = Vendor ?? string.Empty,
			ModeIndex = (uint)ModeIndex,
			Bounds = Bounds.ToProtoRect(),
			Mode = DeviceMode.Serialize(),
			RenderId = DeviceID ?? string.Empty,
			VideoDelay = VideoDelay,
			RenderFormat = OutputDisplay.Types.RenderFormat.None,
			Blackmagic = new OutputDisplay.Types.Blackmagic(),
		};
	}

	protected void OnDataChanged()
	{
		DataChanged?.Invoke();
	}

	protected abstract void OnDeserialize(OutputDisplay protoOutputDisplay);

	protected internal void Deserialize(OutputDisplay protoOutputDisplay)
	{
		// VideoDelay is assigned through its property, which raises DataChanged, before the
		// subclass reads its own fields.
		VideoDelay = protoOutputDisplay.VideoDelay;
		OnDeserialize(protoOutputDisplay);
	}

	/// <summary>
	/// For subclasses after a mode switch: it announces the ModeIndex and DeviceMode changes, then
	/// raises DataChanged.
	/// </summary>
	protected void NotifyModeChanged()
	{
		OnPropertyChanged(nameof(ModeIndex));
		OnPropertyChanged(nameof(DeviceMode));
		OnDataChanged();
	}
}
