/*
 * Keeps back and forward history of navigation items in two linked lists, each used as a stack
 * whose first node is the most recent entry. Going back or forward pushes the current ActiveItem
 * onto the opposite list, pops from the chosen list until a navigable item turns up, and activates
 * it. UpdateActiveItem records a new step and empties forward history. While an item sits in a
 * list, that list's PropertyChanged handler is attached, so IsNavigable or CanExit changes refresh
 * the matching command.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;
using ProPresenter.UI.ViewModels.Navigation;

namespace ProPresenter.ViewModels.Navigation;

public abstract partial class NavigationVMBase<T> : ObservableObject, INavigationVM<T> where T : class, INavigationItem
{
    private readonly LinkedList<T> _backWardStack = new LinkedList<T>();
    private readonly LinkedList<T> _forwardStack = new LinkedList<T>();

    [ObservableProperty] private T? _activeItem;

    [RelayCommand(CanExecute = nameof(CanGoBack))]
    private void GoBack()
    {
        // The current item is pushed only after a target is found, so a failed search leaves it
        // active.
        if (TryFindNext(_backWardStack, out var nextActiveItem))
        {
            PushActiveItem(_forwardStack, ForwardStack_PropertyChanged);
            Navigate(nextActiveItem);
        }
    }

    /// <summary>
    /// A null ActiveItem counts as exitable, so going back is then limited only by history.
    /// </summary>
    private bool CanGoBack() => (ActiveItem?.CanExit ?? true) && HasNext(_backWardStack);

    [RelayCommand(CanExecute = nameof(CanGoForward))]
    private void GoForward()
    {
        if (TryFindNext(_forwardStack, out var nextActiveItem))
        {
            PushActiveItem(_backWardStack, BackwardStack_PropertyChanged);
            Navigate(nextActiveItem);
        }
    }

    private bool CanGoForward() => (ActiveItem?.CanExit ?? true) && HasNext(_forwardStack);

    public void UpdateActiveItem(T activeItem)
    {
        PushActiveItem(_backWardStack, BackwardStack_PropertyChanged);

        // Each forward entry loses its handler before the list is cleared, since forward history
        // is dropped after a new step.
        while (_forwardStack.Count > 0)
        {
            _forwardStack.ForEach(item =>
            {
                if (item is INotifyPropertyChanged propertyChangedSender)
                {
                    propertyChangedSender.PropertyChanged -= ForwardStack_PropertyChanged;
                }
            });
            _forwardStack.Clear();
        }

        ActiveItem = activeItem;

        // UpdateActiveItem does not call OnNavigate; only Navigate does.
        NotifyCanExecute();
    }

    public void Navigate(T item)
    {
        ActiveItem = item;

        OnNavigate(item);
        NotifyCanExecute();
    }

    public void RemoveItem(T item)
    {
        // Calling GoBack directly skips the CanExit check. If nothing navigable lies behind, the
        // item stays active and is then cleared to null.
        if (ReferenceEquals(ActiveItem, item))
            GoBack();
        if (ReferenceEquals(ActiveItem, item))
            ActiveItem = null;

        Cleanup(_backWardStack, item);
        Cleanup(_forwardStack, item);

        // Both handlers are detached because the item may have been in either list.
        if (item is INotifyPropertyChanged propertyChangedSender)
        {
            propertyChangedSender.PropertyChanged -= BackwardStack_PropertyChanged;
            propertyChangedSender.PropertyChanged -= ForwardStack_PropertyChanged;
        }

        NotifyCanExecute();
    }

    protected virtual void OnNavigate(T item)
    {
    }

    /// <summary>
    /// Entries are popped from the head, with both handlers detached, until a navigable one is
    /// popped. For example, [A (not navigable), B, C] yields B and leaves [C]. If none is
    /// navigable, the list ends up empty and false is returned.
    /// </summary>
    protected virtual bool TryFindNext(LinkedList<T> stack, [NotNullWhen(true)] out T? next)
    {
        do
        {
            if (!TryPeekFirst(stack, out next))
                return false;

            if (next is INotifyPropertyChanged propertyChangedSender)
            {
                propertyChangedSender.PropertyChanged -= BackwardStack_PropertyChanged;
                propertyChangedSender.PropertyChanged -= ForwardStack_PropertyChanged;
            }

            stack.RemoveFirst();
        }
        while (!next.IsNavigable);

        return true;
    }

    protected virtual bool HasNext(LinkedList<T> stack) => stack.Any(i => i.IsNavigable);

    private static void Cleanup(LinkedList<T> stack, T item)
    {
        LinkedListNode<T>? next;
        // Next is read before Remove unlinks the node, so every duplicate of the item is removed.
        for (var node = stack.First; node != null; node = next)
        {
            next = node.Next;
            if (ReferenceEquals(node.Value, item))
                stack.Remove(node);
        }
    }

    private void NotifyCanExecute()
    {
        GoBackCommand.NotifyCanExecuteChanged();
        GoForwardCommand.NotifyCanExecuteChanged();
    }

    private void ForwardStack_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only these two properties feed CanGoBack and CanGoForward.
        if (e.PropertyName is nameof(INavigationItem.IsNavigable) or nameof(INavigationItem.CanExit))
        {
            GoForwardCommand.NotifyCanExecuteChanged();
        }
    }

    private void BackwardStack_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(INavigationItem.IsNavigable) or nameof(INavigationItem.CanExit))
        {
            GoBackCommand.NotifyCanExecuteChanged();
        }
    }
    
    private void PushActiveItem(LinkedList<T> stack, PropertyChangedEventHandler propertyChangedEventHandlerToSubscribeTo)
    {
        // With no active item nothing is recorded, so the first UpdateActiveItem leaves back
        // history empty.
        if (ActiveItem is null)
            return;

        stack.AddFirst(ActiveItem);
        if (ActiveItem is INotifyPropertyChanged propertyChangedSender)
            propertyChangedSender.PropertyChanged += propertyChangedEventHandlerToSubscribeTo;
    }

    internal static bool TryPeekFirst(LinkedList<T> stack, [NotNullWhen(true)] out T? next)
    {
        next = stack.First?.Value;
        return next is not null;
    }
}
