/*
 * Gives callers a typed face over a BoxedDropAction, whose callbacks take the dragged data as
 * object. Each setter wraps the typed delegate in one that casts the data to T before calling it.
 * It stores that wrapper on the shared boxed action, replacing any earlier one, and returns this
 * for chaining.
 */
using System.Windows;

namespace Pro.UI.DragDropHelper;

/// <summary>
/// The callbacks and checks of one kind of data a DropTarget accepts, typed for the callers; each
/// setter returns the action so calls can be chained.
/// </summary>
public class DropAction<T>
{
    private readonly BoxedDropAction _boxed;

    /// <summary>
    /// Only this assembly creates these, and every write goes straight to the given boxed action.
    /// </summary>
    internal DropAction(BoxedDropAction boxed) => _boxed = boxed;

    public DropAction<T> SetIsValidDataPredicate(Func<T, DragEventArgs, bool> predicate)
    {
        // The cast throws InvalidCastException when the data is not a T, so these callbacks must
        // only run for data of that type.
        _boxed.IsValidDataPredicate = (data, e) => predicate((T)data, e);
        return this;
    }

    public DropAction<T> SetCanCopyPredicate(Func<T, DragEventArgs, bool> predicate)
    {
        _boxed.CanCopyPredicate = (data, e) => predicate((T)data, e);
        return this;
    }

    public DropAction<T> SetCanMovePredicate(Func<T, DragEventArgs, bool> predicate)
    {
        _boxed.CanMovePredicate = (data, e) => predicate((T)data, e);
        return this;
    }

    public DropAction<T> SetOnDataEnteredAction(Action<T, DragEventArgs> action)
    {
        _boxed.OnDataEnteredAction = (data, e) => action((T)data, e);
        return this;
    }

    public DropAction<T> SetOnDataDraggedAction(Action<T, DragEventArgs> action)
    {
        _boxed.OnDataDraggedAction = (data, e) => action((T)data, e);
        return this;
    }

    public DropAction<T> SetOnDataLeftAction(Action<T, DragEventArgs> action)
    {
        _boxed.OnDataLeftAction = (data, e) => action((T)data, e);
        return this;
    }

    public DropAction<T> SetOnDataDroppedAction(Action<T, DragEventArgs> action)
    {
        _boxed.OnDataDroppedAction = (data, e) => action((T)data, e);
        return this;
    }
}
