/*
 * Contract for one triggerable action. It carries an identity, a type, enabled state, timing, a
 * label and an undo stack, and it is cloned, disposed and serialized to the proto Action type.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using Pro.DO.Application;
using Pro.DO.Label;
using Action = Pro.SerializationInterop.RVProtoData.Action;

namespace Pro.DO.Triggering
{
    public interface IAction : ICloneable<IAction>, INotifyPropertyChanged, IDisposable, IHasMediaContainerId
    {
        ActionType ActionType { get; }

        Guid ID { get; }

        UndoStack UndoStack { get; set; }

        string Name { get; set; }

        bool IsEnabled { get; set; }

        TimeSlice DelayTime { get; set; }
        
        TimeSlice Duration { get; set; }

        ActionLabel Label { get; set; }

        public bool IsValid { get; }

        /// <summary>
        /// System.Action is written out in full because Action is aliased to the proto type in this
        /// file.
        /// </summary>
        event System.Action DataModified;

        /// <summary>
        /// Reads the proto Action together with application data and a container id. Serialize
        /// returns the same proto type.
        /// </summary>
        public void Deserialize(Action data, ApplicationData applicationData, string containerId);
        public Action Serialize();

        void CopyAction(IAction dest);
    }
}
