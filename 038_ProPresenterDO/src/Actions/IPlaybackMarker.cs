/*
 * Describes a marker placed on media time: it carries an id, timestamp and visual timestamp, color
 * and name, holds its own actions as an action repository, and supports undo, relative cloning,
 * proto serialization and binding to an entity.
 */
using Pro.Common.Time;
using ProPresenter.DO.Presentation;
using Pro.DO.Application;
using Pro.DO.Triggering;
using System;
using System.ComponentModel;
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Collections;
using Pro.Entity;
using Pro.Common.ObjectBinding;
using ProtoPlaybackMarker = Pro.SerializationInterop.RVProtoData.Action.Types.MediaType.Types.PlaybackMarker;
using Pro.Common.Dispatcher;
using ActionEntity = Pro.Entity.IAction.Types.IMediaType.Types.IPlaybackMarker;
using Color = System.Windows.Media.Color;

namespace ProPresenter.DO.Actions
{
	public interface IPlaybackMarker : INotifyPropertyChanged, IActionRepository, ICloneable<IPlaybackMarker>
	{
		Guid ID { get; }

		TimeSlice Timestamp { get; set; }
		TimeSlice VisualTimestamp { get; set; }
		Color Color { get; set; }
		string Name { get; set; }
		UndoStack UndoStack { get; set; }
		event Action DataModified;
		event Action TimestampChanged;
		/// <summary>
		/// preserveID defaults to false, so callers pass true to ask for the id to be kept.
		/// </summary>
		IPlaybackMarker CloneRelativeTo(TimeSlice inPoint, bool preserveID = false);
		void Deserialize(ProtoPlaybackMarker protoMarker, ApplicationData applicationData);
		ProtoPlaybackMarker Serialize();
		IReadOnlyObjectBinder<IPlaybackMarker, ActionEntity> Bind(IUiScheduler scheduler, IActionBinderFactory actionBinderFactory, IEntityFactory entityFactory, ActionEntity right);

		/// <summary>
		/// This Actions hides IActionRepository's IEnumerable Actions; code holding an
		/// IActionRepository reference reaches the inherited member, so implementations must supply
		/// both.
		/// </summary>
		INotifyEnumerableChanged<Pro.DO.Triggering.IAction> Actions { get; }
	}
}
