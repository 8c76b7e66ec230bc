using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pro.Common.Time;
using Pro.Common.Components;

using Pro.DO.Triggering;

namespace ProPresenter.DO
{
	/// <summary>
	/// Time triggerable interface.
	/// </summary>
	public interface ITimeTriggerable : ICloneable<ITimeTriggerable>, INotifyPropertyChanged
	{
		/// <summary>
		/// Gets the ID.
		/// </summary>
		/// <value>The ID.</value>
		Guid ID { get; }

		/// <summary>
		/// Gets the item.
		/// </summary>
		/// <value>The item.</value>
		ITriggerable Item { get; }

		/// <summary>
		/// Gets the trigger time.
		/// </summary>
		/// <value>The trigger time.</value>
		TimeSlice TriggerTime { get; }

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		string Name { get; }

		/// <summary>
		/// Raised to indicate that the data has changed in some way.
		/// </summary>
		event Action DataModified;

		/// <summary>
		/// Offset applied relative to TriggerTime when the item fires.
		/// </summary>
		TimeSlice Offset { get; }
	}
}
