/*
 * An ordered, drag-and-drop collection of color triggers that reports its changes and carries an
 * undo stack.
 */
using System.Collections.Generic;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Slide.Links
{
    public interface IColorTriggerCollection : IDragDropCollection<IColorTrigger>, INotifyEnumerableChanged<IColorTrigger>
    {
        UndoStack UndoStack { get; set; }

        /// <summary>
        /// This Add takes no trigger, so the implementation supplies the new trigger itself.
        /// </summary>
        void Add();

        void Add(IColorTrigger colorTrigger);

        void Add(IEnumerable<IColorTrigger> colorTriggers);

        void Clear();

        void Remove(IColorTrigger colorTrigger);

        void Remove(IEnumerable<IColorTrigger> colorTriggers);
    }
}
