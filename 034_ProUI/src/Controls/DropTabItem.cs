using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Time;

namespace Pro.UI.Controls;

/// <summary>
///     Enhances the TabItem class to allow dropping to be detected. By default, the <see cref="TabControl" /> does not
/// </summary>
public class DropTabItem : TabItem
{
    /// <summary>
    /// Matches the system mouse hover time, so a drag must rest over the tab that long before it
    /// selects.
    /// </summary>
    private static readonly TimeSlice DragOverThreshold =
        TimeSlice.FromSeconds(SystemParameters.MouseHoverTime.TotalSeconds);

    private readonly List<Type> _disAllowedDropTypes = new();

    //get triggers before the IsMouseOver
    private readonly DispatcherTimer _dragOverTimer = new() { Interval = (TimeSpan)DragOverThreshold };

    public DropTabItem()
    {
        AllowDrop = true;
        //set the delay to match the mouse hover

        DragEnter += OnDragEnter;
        DragLeave += OnDragLeave;

        //auto select when the mouse hover for a certain amount of time (delay is same as dragging of when windows is minimised)
        _dragOverTimer.Tick += (s, e) =>
        {
            // SetCurrentValue keeps any binding on IsSelected in place instead of replacing it
            // with a local value.
            SetCurrentValue(IsSelectedProperty, true);
            _dragOverTimer.Stop();
        };
    }

    /// <summary>
    /// Leaving before the interval elapses stops the timer, so the tab does not select.
    /// </summary>
    private void OnDragLeave(object sender, DragEventArgs e)
    {
        _dragOverTimer.Stop();
    }

    /// <summary>
    /// The timer starts only when the drag data holds none of the disallowed types; with an empty
    /// list it always starts.
    /// </summary>
    private void OnDragEnter(object sender, DragEventArgs e)
    {
        //disallow certain dropped elements
        if (!_disAllowedDropTypes.Select(t => e.Data.GetData(t)).NonNull().Any()) _dragOverTimer.Start();
    }

    /// <summary>
    /// Duplicate types are ignored, so each type is checked once per drag.
    /// </summary>
    public void AddDisallowDropTypes(Type type)
    {
        if (!_disAllowedDropTypes.Contains(type))
            _disAllowedDropTypes.Add(type);
    }
}
