/*
 * Declares a named capture preset with a settable Guid ID. It holds a default stream, a stream
 * collection, and disk, RTMP and Resi destinations, plus an HLS destination that may be null. It
 * is cloneable, raises PropertyChanged and DataModified, and serializes to TPreset. Bind links it
 * to an IMergedCapturePreset on a UI scheduler through the entity factories.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using TPreset = Pro.SerializationInterop.RVProtoData.Recording.Types.Preset;
using System;
using System.ComponentModel;

namespace ProPresenter.DO.Capture
{
	public interface ICapturePreset : ICloneable<ICapturePreset>, INotifyPropertyChanged
	{
		Guid ID { get; set; }
		string Name { get; set; }
		IStream DefaultStream { get; }
		IStreamCollection Streams { get; }
		IDiskDestination DiskDestination { get; }
		IRtmpDestination RTMPDestination { get; }
		IResiDestination  ResiDestination { get; }
		IHlsDestination? HlsDestination { get; }
		event Action? DataModified;
		UndoStack UndoStack { get; set; }

		TPreset Serialize();
		ObjectBinder<CapturePreset, IMergedCapturePreset> Bind(Pro.Common.Dispatcher.IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IMergedCapturePreset right);
	}
}
