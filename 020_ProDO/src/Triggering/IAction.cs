using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Label;
using Pro.DO.Application;
using Pro.Serialization;
using System;

namespace Pro.DO.Triggering
{
    /// <summary>
    /// Defines an interface for a user action
    /// </summary>
    public interface IAction : ICloneable<IAction>, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The kind of this action, fixed for the action's lifetime since there is no setter.
        /// </summary>
        ActionType ActionType { get; }

        /// <summary>
        /// Identifier for this action, read-only through this interface.
        /// </summary>
        Guid ID { get; }

        /// <summary>
        /// Gets and sets the system that supports undo and redo for actions.
        /// </summary>
        UndoStack UndoStack { get; set; }

        /// <summary>
        /// Gets and sets the given user friendly name for the action.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Indicates whether the action should execute when requested.
        /// </summary>
        /// <remarks>
        /// While this property is fasle the requested method will not be called and
        /// no exception will be thrown.
        /// </remarks>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets length of time to wait before executing action.
        /// </summary>
        TimeSlice DelayTime { get; set; }

        /// <summary>
        /// Gets or sets the length of time for the action.
        /// </summary>
        TimeSlice Duration { get; set; }

        /// <summary>
        /// Gets or sets the label associated with the action.
        /// </summary>
        ActionLabel Label { get; set; }

        /// <summary>
        /// Gets a value that indicates if all elements of the action are valid to execute.
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Event is raised when the action's data is changed.
        /// </summary>
        event Action DataModified;

        /// <summary>
        /// Deserializes the given data into this action.
        /// </summary>
        /// <param name="data"><see cref="SerializationInterop.RVProtoData.Action"/> to be deserialized</param>
        /// <param name="applicationData">Application settings and instances related to the containing playlist</param>
        void Deserialize(SerializationInterop.RVProtoData.Action data, ApplicationData applicationData);

        /// <summary>
        /// Seriailzes this action as a protobuf object
        /// </summary>
        /// <returns><see cref="SerializationInterop.RVProtoData.Action"/> representing this action.</returns>
        SerializationInterop.RVProtoData.Action Serialize();

        /// <summary>
        /// Sets all data in the given action to mach this action.
        /// </summary>
        /// <param name="dest">Action to be matched.</param>
        void CopyAction(IAction dest);
    }
}
