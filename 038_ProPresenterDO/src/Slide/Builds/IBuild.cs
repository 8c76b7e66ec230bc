/*
 * Defines a build tied to one slide element, with start mode, delay and undo stack, plus render
 * equality and hashing so builds can be compared.
 */
using System;
using System.ComponentModel;
using Pro.Common.Components.Reversibility;
using Pro.Common.Time;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Builds
{
    public interface IBuild : IRenderEquatable<IBuild>, IRenderHashable, INotifyPropertyChanged
    {
        Guid ID { get; }
        SlideElementBase Element { get; }
        string Name { get; }
        string Description { get; }
        /// <summary>
        /// Start and Delay are the only settable members; identity, element, name and description
        /// are read-only.
        /// </summary>
        StartMode Start { get; set; }
        TimeSlice Delay { get; set; }
        /// <summary>
        /// The local undo stack, using the local Undo/Redo thread.
        /// </summary>
        UndoStack? UndoStack { get; set; }
        double GetBuildDuration();
    }
}
