/*
 * Contract for one prop cue. A prop cue is a named, identifiable and triggerable item that
 * supports change notification and cloning. It holds an action collection and a slide action, and
 * records the ID and name of the collection it belongs to. Serialize and Deserialize convert it to
 * and from the RVProtoData Cue message, with Deserialize also taking ApplicationData. Bind
 * attaches the cue to an ICue entity on a UI scheduler.
 */
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.DO.Triggering;
using Pro.Entity;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.DependencyInjection;
using System;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.DO.Application;

namespace ProPresenter.DO.Props
{
	public interface IPropCue : INotifyPropertyChanged, ICloneable<IPropCue>, ITriggerable, IIdentifiable
	{
		/// <summary>
		/// The name of the prop
		/// </summary>
		string Name { get; set; }

		Guid ParentCollectionID { get; set; }
		string ParentCollectionName{ get; set; }
		ActionCollection Actions { get; }

		PropSlideAction SlideAction { get; }

		/// <summary>
		/// This event carries the Pro.DO.Triggering Cue type, not the RVProtoData Cue that
		/// Serialize returns.
		/// </summary>
		event Action<Pro.DO.Triggering.Cue> DataModified;

		void ChangeSize(Vector2<double> size);
		Pro.SerializationInterop.RVProtoData.Cue Serialize();
		void Deserialize(Pro.SerializationInterop.RVProtoData.Cue cue, ApplicationData applicationData);
		IReadOnlyObjectBinder<IPropCue, ICue> Bind(
			IUiScheduler scheduler,
			IProPresenterDOFactoryProvider factoryProvider,
			ICue entity);
		UndoStack UndoStack { get; set; }
	}
}
