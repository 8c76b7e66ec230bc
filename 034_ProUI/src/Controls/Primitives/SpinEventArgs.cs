using System.Windows;

namespace Pro.UI.Controls.Primitives;

/// <summary>
/// Describes the <see cref="ButtonSpinner"/> gesture that asked for a value to be spun.
/// </summary>
public class SpinEventArgs : RoutedEventArgs
{
    /// <summary>
    /// The direction the value should be spun in.
    /// </summary>
    public SpinDirection Direction { get; }

    /// <summary>
    /// <c>true</c> when the gesture came from the mouse wheel rather than a button.
    /// </summary>
    public bool UsingMouseWheel { get; }

    /// <summary>
    /// usingMouseWheel lets a handler treat wheel gestures apart from button presses.
    /// </summary>
    public SpinEventArgs(RoutedEvent routedEvent, object source, SpinDirection direction, bool usingMouseWheel)
        : base(routedEvent, source)
    {
        Direction = direction;
        UsingMouseWheel = usingMouseWheel;
    }
}
