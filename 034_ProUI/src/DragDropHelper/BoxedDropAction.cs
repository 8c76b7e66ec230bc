/*
 * Holds one drop target's callbacks for enter, drag, leave and drop. By default its predicates
 * accept any data, refuse copy and allow move, and a caller can replace any of them.
 */
using System;
using System.Windows;

namespace Pro.UI.DragDropHelper
{
    internal class BoxedDropAction
    {
        public Action<object, DragEventArgs> OnDataEnteredAction { get; set; }
        public Action<object, DragEventArgs> OnDataDraggedAction { get; set; }
        public Action<object, DragEventArgs> OnDataLeftAction { get; set; }
        public Action<object, DragEventArgs> OnDataDroppedAction { get; set; }

        public Func<object, DragEventArgs, bool> IsValidDataPredicate { get; set; } =
            (data, e) => { return true; };

        public Func<object, DragEventArgs, bool> CanCopyPredicate { get; set; } = (data, e) => { return false; };
        public Func<object, DragEventArgs, bool> CanMovePredicate { get; set; } = (data, e) => { return true; };
    }
}
