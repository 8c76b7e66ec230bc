// Stand-in for Microsoft.Xaml.Behaviors.Behavior<T>: attaching to an element sets AssociatedObject
// and calls OnAttached; detaching calls OnDetaching and clears it.
using System.Windows;

namespace Microsoft.Xaml.Behaviors;

public abstract class Behavior<T> : DependencyObject where T : DependencyObject
{
    protected T AssociatedObject { get; private set; } = null!;

    public void Attach(DependencyObject dependencyObject)
    {
        AssociatedObject = (T)dependencyObject;
        OnAttached();
    }

    public void Detach()
    {
        OnDetaching();
        AssociatedObject = null!;
    }

    protected virtual void OnAttached()
    {
    }

    protected virtual void OnDetaching()
    {
    }
}
