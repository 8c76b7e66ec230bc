using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ProPresenter.BO.UndoRedo
{
    /// <summary>
    /// A property of an undoable object changed from one value to another.
    /// </summary>
    public class RVUndoRedoPropertyChangedEventArg : EventArgs
    {
        public RVUndoRedoPropertyChangedEventArg(IRVUndoRedoable source, object oldValue, object newValue, string propertyName)
        {
            this.Source = source;
            this.OldValue = oldValue;
            this.NewValue = newValue;
            this.PropertyName = propertyName;
        }

        public IRVUndoRedoable Source { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }

        public string PropertyName { get; private set; }

        /// <summary>The name the change is listed under in the edit menu.</summary>
        public string ActionName { get; set; }
    }

    /// <summary>
    /// A collection of an undoable object changed; the indices are those of the moved or removed
    /// items where the collection change alone does not give them.
    /// </summary>
    public class RVCollectionChangedEventArg : EventArgs
    {
        public RVCollectionChangedEventArg(object collection, NotifyCollectionChangedEventArgs args, List<int> oldIndices, List<int> newIndices, Type itemType)
        {
            this.Collection = collection;
            this.Args = args;
            this.OldIndices = oldIndices;
            this.NewIndices = newIndices;
            this.ItemType = itemType;
        }

        public object Collection { get; private set; }

        public NotifyCollectionChangedEventArgs Args { get; private set; }

        public List<int> OldIndices { get; private set; }

        public List<int> NewIndices { get; private set; }

        public Type ItemType { get; private set; }

        public string ActionName { get; set; }
    }
}
