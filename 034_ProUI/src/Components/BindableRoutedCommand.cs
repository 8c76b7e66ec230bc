using System.Windows.Input;

namespace Pro.UI.Components;

public class BindableRoutedCommand : RoutedUICommand
{
    public event Action? InputGestureUpdated;
    public InputGesture? InputGesture { get; private set; }

    public BindableRoutedCommand(string desc, string name, Type ownerType)
        : base(desc ?? string.Empty, string.IsNullOrEmpty(name) ? ownerType.Name : name, ownerType)
    {
    }

    /// <summary>
    /// Runs the command from the element that has keyboard focus, as a key gesture would.
    /// </summary>
    public void Execute(object? parameter) => ((ICommand)this).Execute(parameter);

    /// <summary>
    /// Replaces every gesture with at most one, so the command never holds more than one shortcut;
    /// null removes the shortcut.
    /// </summary>
    public void UpdateInputGesture(InputGesture? newGesture)
    {
        InputGestures.Clear();
        InputGesture = newGesture;

        if (newGesture is not null)
        {
            InputGestures.Add(newGesture);
        }

        // Raised after the gesture list is rebuilt, so listeners always read the new gesture.
        InputGestureUpdated?.Invoke();
    }
}
