using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Pro.DO.Application;

namespace Pro.DO.Triggering
{
	/// <summary>
	/// Defines an interface for a top-level macro.
	/// </summary>
	public interface IMacro : ICloneable<IMacro>, IIdentifiable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Gets or sets the name of the macro.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the System.Windows.Media.Color background color of the macro.
		/// </summary>
		Color Color { get; set; }

		/// <summary>
		/// Gets whether the macro automatically triggers once all media has been loaded.
		/// </summary>
		bool TriggerOnStartup { get; }

		/// <summary>
		/// Gets a collection of actions associated with the macro.
		/// </summary>
		ActionCollection Actions { get; }

		/// <summary>
		/// Gets or sets the type of icon image used.
		/// </summary>
		ImageType ImageType { get; set; }

		/// <summary>
		/// Gets or sets the icon image associated with the macro.
		/// </summary>
		BitmapSource Icon { get; set; }

		/// <summary>
		/// Gets and sets the system that supports undo and redo for macros.
		/// </summary>
		UndoStack UndoStack { get; set; }

		/// <summary>
		/// Gets whether all of the actions can be executed
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// Event is raised when the macro's data is changed.
		/// </summary>
		event Action DataModified;

		/// <summary>
		/// Adds an action to the macro.
		/// </summary>
		/// <param name="action">Action to be executed.</param>
		/// <param name="addMediaReferences">Whether any added reference media should increment retain counts.</param>
		void AddAction(IAction action, bool addMediaReferences = false);

		/// <summary>
		/// Adds a collection of actions to the macro.
		/// </summary>
		/// <param name="actions">Collection of actions to be executed.</param>
		/// <param name="addMediaReferences">Whether any added reference media should increment retain counts.</param>
		void AddActions(IEnumerable<IAction> actions, bool addMediaReferences = false);

		/// <summary>
		/// Inserts a collection of actions to the macro at the specified index.
		/// </summary>
		/// <param name="actions">Collection of actions to be executed.</param>
		/// <param name="index">index to insert at.</param>
		/// <param name="addMediaReferences">Whether any added reference media should increment retain counts.</param>
		void InsertActions(IEnumerable<IAction> actions, int index, bool addMediaReferences = false);

		/// <summary>
		/// Removes the specified action from the macro.
		/// </summary>
		/// <param name="action">Action to be removed.</param>
		void RemoveAction(IAction action);

		/// <summary>
		/// Removes the specified collection of actions from the macro.
		/// </summary>
		/// <param name="actions">Collection of action to be removed.</param>
		void RemoveActions(IEnumerable<IAction> actions);

		/// <summary>
		/// Seriailzes this macro as a protobuf object
		/// </summary>
		/// <returns><see cref="SerializationInterop.RVProtoData.MacrosDocument.Types.Macro"/> representing this macro.</returns>
		SerializationInterop.RVProtoData.MacrosDocument.Types.Macro Serialize();

		/// <summary>
		/// Deserializes the given data into this macro.
		/// </summary>
		/// <param name="protoMacro"><see cref="SerializationInterop.RVProtoData.MacrosDocument.Types.Macro"/> to be deserialized</param>
		/// <param name="applicationData">Application settings and objects related to the containing macro</param>
		void Deserialize(SerializationInterop.RVProtoData.MacrosDocument.Types.Macro protoMacro, ApplicationData applicationData);
	}
}
