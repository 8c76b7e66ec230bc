using System;
using System.Collections.ObjectModel;
using Pro.Common.Components;
using Pro.Common.Mathematics;

namespace Pro.Editor.Canvas.TabStop
{
    /// <summary>
    /// The markers a ruler shows for the element being edited. Subclasses map the markers to their
    /// data: adding, removing and changing the type of a stop.
    /// </summary>
    public abstract class TabStopControlCollection : NotifyPropertyChangedBase
    {
        public ObservableCollection<TabStopControlBase> Collection { get; } = [];

        /// <summary>
        /// Whether there is something to edit, so the ruler shows the markers.
        /// </summary>
        public virtual bool IsEditing => false;

        /// <summary>
        /// Raised when the ruler must draw its markers again.
        /// </summary>
        public event Action? VisualInvalidated;

        public void AddTabStop(TabStopControlBase tabStop) => Collection.Add(tabStop);

        public void RemoveTabStop(TabStopControlBase tabStop) => Collection.Remove(tabStop);

        /// <summary>
        /// Adds a stop where the ruler was clicked.
        /// </summary>
        public abstract void AddTabStop(Vector2<double> mousePosition);

        /// <summary>
        /// Removes the data behind the marker; the marker goes when the data says so.
        /// </summary>
        public abstract void RemoveTabStopData(TabStopControlBase tabStop);

        public abstract void ChangeTabStopType(TabStopControlBase tabStopControl);

        protected void OnVisualInvalidated() => VisualInvalidated?.Invoke();
    }
}
