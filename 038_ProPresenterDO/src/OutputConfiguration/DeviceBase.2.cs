/*
 * Base for output display devices. Derived classes supply identity, bounds, mode and attachment
 * state. This class owns the video delay, binds it to an IOutputDisplay entity and writes
 * everything into an OutputDisplay message. Changes to VideoDelay and mode notifications both
 * raise DataChanged, and Deserialize restores the delay before handing the message to
 * OnDeserialize.
 */
using Pro.Common;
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
using System.ComponentModel;
using System.Reactive.Linq;

namespace ProPresenter.DO.OutputConfiguration
{
	public abstract class DeviceBase : NotifyPropertyChangedBase, IDevice
	{
		public abstract DeviceType DeviceType { get; }

		public abstract string Name { get; }

		public abstract Rect<double> Bounds { get; }

		public abstract string Model { get; }

		public abstract string Serial { get; }

		public abstract string DeviceName { get; }

		public abstract string Vendor { get; }

		public abstract string DeviceID { get; }

		public abstract int ModeIndex { get; }

		public abstract DeviceModeBase DeviceMode { get; }

		IDeviceMode IDevice.DeviceMode => DeviceMode;

		public abstract bool IsAttached { get; }

		public virtual bool CanChangeModes => false;

		public virtual bool IsPrimaryMonitor => false;

		public virtual bool SupportsAlphaBlending => false;

		/// <summary>
		/// By default every value of HdrFormats is offered.
		/// </summary>
		public virtual IReadOnlyList<HdrFormats> AvailableHdrFormats => System.Enum.GetValues<HdrFormats>();
		public virtual HdrFormats SelectedHdrFormat { get; set; }

		public virtual double HdrMaxNitsOffset { get; set; }

		public virtual bool SupportsHdrRendering => false;

		private int _videoDelay;

		public int VideoDelay
		{
			get => _videoDelay;
			set => SetValue(nameof(VideoDelay), ref _videoDelay, value, OnDataChanged);
		}

		public event Action DataChanged;

		public (string tooltip, string errorMessage)? ValidationError { get; set; }

		/// <summary>
		/// Only VideoDelay is bound here; an override can bind more.
		/// </summary>
		public virtual ObjectBinder<IDevice, IOutputDisplay> Bind(IEntityFactory entityFactory, IOutputDisplay entity)
			=> new ObjectBinder<IDevice, IOutputDisplay>(this, entity)
				.Bind<PropertyChangedEventArgs, int>(
					l => l.WhenPropertyChanges(nameof(VideoDelay)),
					r => r.VideoDelay.WhenValueChanges,
					(l, r) => r.VideoDelay.Set(l.VideoDelay),
					(r, l) => l.VideoDelay = r.VideoDelay.Value);

		public abstract void ChangeMode(DeviceMode mode);

		public virtual OutputDisplay Serialize()
		{
			// Null strings are written as empty strings. In the default unchecked context, a
			// ModeIndex of -1 becomes 4294967295 after the uint cast. The render format is always
			// Bgra8, and the Blackmagic settings are an empty message.
			return new OutputDisplay()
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

				RenderFormat = OutputDisplay.Types.RenderFormat.Bgra8,
				Blackmagic = new()
			};
		}

		protected void OnDataChanged()
		{
			DataChanged?.Invoke();
		}

		protected internal void Deserialize(OutputDisplay protoOutputDisplay)
		{
			// VideoDelay goes through its setter, so restoring it can raise DataChanged before
			// OnDeserialize runs.
			VideoDelay = protoOutputDisplay.VideoDelay;

			OnDeserialize(protoOutputDisplay);
		}

		protected abstract void OnDeserialize(OutputDisplay protoOutputDisplay);

		/// <summary>
		/// For derived classes after a mode change: it announces ModeIndex and DeviceMode, then
		/// raises DataChanged.
		/// </summary>
		protected void NotifyModeChanged()
		{
			OnPropertyChanged(nameof(ModeIndex));
			OnPropertyChanged(nameof(DeviceMode));
			OnDataChanged();
		}
	}
}
