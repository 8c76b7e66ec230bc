using System.Windows;

namespace Pro.Editor.Canvas.TabStop
{
    /// <summary>
    /// One marker on a ruler: an indent or a tab stop.
    /// </summary>
    public abstract class TabStopControlBase : FrameworkElement
    {
        /// <summary>
        /// Whether the user may remove the marker (a tab stop) or not (an indent).
        /// </summary>
        public virtual bool CanRemove => false;
    }
}
