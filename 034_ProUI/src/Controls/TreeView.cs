/*
 * A WPF tree view base that replaces the built-in single selection with a multi-selection model.
 * The model lives in dependency properties: SelectedTreeItem, SelectedTreeItems and a separate
 * ActiveItem. Mouse and arrow-key handlers compute a new selection with SelectionHelper over the
 * subclass's FlattenItemSource. SetSelection then writes both selection properties under a guard
 * flag, and UpdateSelectedItems pushes IsSelected onto the containers found in the visual tree
 * once the dispatcher gets to it. The container type's coerce callback rejects any IsSelected
 * change not made through SetIsSelected, so only the tree drives selection. An adorner outlines
 * runs of selected items while a context menu opens, and a RenameNextItem flag starts a rename on
 * the next inserted item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Commands;
using Pro.UI.Utility;
namespace Pro.UI.Controls;
#pragma warning disable 0693
public abstract partial class TreeViewBase<T, I> : TreeView where T : class where I : TreeViewItem<I>, new()
{
    /// <summary>
    /// Tracks the item moved to by an unmodified click or unmodified arrow navigation, apart from
    /// the selection; a change sets IsActive on the matching container and scrolls it into view.
    /// </summary>
    public T ActiveItem
    {
        get => (T)GetValue(ActiveItemProperty);
        set => SetValue(ActiveItemProperty, value);
    }

    /// <summary>
    /// SetSelection sets this to the first item it is given; UpdateSelectedItems clears it when a
    /// non-null SelectedTreeItems does not contain it.
    /// </summary>
    public T SelectedTreeItem
    {
        get => (T)GetValue(SelectedTreeItemProperty);
        set => SetValue(SelectedTreeItemProperty, value);
    }

    /// <summary>
    /// The tree clears and refills this collection in place rather than replacing it; while it is
    /// null, only SelectedTreeItem carries the selection.
    /// </summary>
    public ObservableCollection<T> SelectedTreeItems
    {
        get => (ObservableCollection<T>)GetValue(SelectedTreeItemsProperty);
        set => SetValue(SelectedTreeItemsProperty, value);
    }

    /// <summary>
    /// Defaults to true; when false, the selection is updated on button down instead of button up.
    /// </summary>
    public bool SelectOnMouseUp
    {
        get => (bool)GetValue(SelectOnMouseUpProperty);
        set => SetValue(SelectOnMouseUpProperty, value);
    }

    public bool DeselectOnLostFocus
    {
        get => (bool)GetValue(DeselectOnLostFocusProperty);
        set => SetValue(DeselectOnLostFocusProperty, value);
    }

    /// <summary>
    /// Bound one-way into every container, so the next item inserted or loaded while it is true
    /// gets focus and the Rename command, after which the flag is reset.
    /// </summary>
    public bool RenameNextItem
    {
        get => (bool) GetValue(RenameNextItemProperty);
        set => SetValue(RenameNextItemProperty, value);
    }

    /// <summary>
    /// Raised with the arrow direction (true for down) when unmodified navigation cannot move past
    /// the first or last item; the selection is left as it was.
    /// </summary>
    public event Action<bool> NavigationCrested;

    private static void ActiveItemChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e)
    {
        ((TreeViewBase<T, I>)callerObject).OnActiveItemChanged(e.NewValue as T);
    }

    /// <summary>
    /// Any change of the single selected item re-syncs all container IsSelected states, unless
    /// SetSelection or DeselectAll holds the guard flag.
    /// </summary>
    private static void SelectedTreeItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TreeViewBase<T, I>)d).UpdateSelectedItems();
    }

    /// <summary>
    /// Moves the CollectionChanged subscription from the old collection to the new one, so edits to
    /// the collection also refresh the containers.
    /// </summary>
    private static void SelectedTreeItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TreeViewBase<T, I>)d).OnSelectedTreeItemsChanged(e.OldValue as ObservableCollection<T>, e.NewValue as ObservableCollection<T>);
    }
}

public abstract partial class TreeViewBase<T, I> where T : class where I : TreeViewItem<I>, new()
{
    public static readonly DependencyProperty ActiveItemProperty =
        DependencyProperty.Register(nameof(ActiveItem), typeof(T), typeof(TreeViewBase<T, I>), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Journal, ActiveItemChanged));

    public static readonly DependencyProperty SelectedTreeItemProperty =
        DependencyProperty.Register(nameof(SelectedTreeItem), typeof(T), typeof(TreeViewBase<T, I>), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Journal, SelectedTreeItemChanged));

    /// <summary>
    /// No default value is given, so the collection is null until a caller supplies one.
    /// </summary>
    public static readonly DependencyProperty SelectedTreeItemsProperty =
        DependencyProperty.Register(nameof(SelectedTreeItems), typeof(ObservableCollection<T>), typeof(TreeViewBase<T, I>), new FrameworkPropertyMetadata(SelectedTreeItemsChanged));

    public static readonly DependencyProperty SelectOnMouseUpProperty =
        DependencyProperty.Register(nameof(SelectOnMouseUp), typeof(bool), typeof(TreeViewBase<T, I>), new FrameworkPropertyMetadata(true));

    public static readonly DependencyProperty DeselectOnLostFocusProperty =
        DependencyProperty.Register(nameof(DeselectOnLostFocus), typeof(bool), typeof(TreeViewBase<T, I>));

    public static readonly DependencyProperty RenameNextItemProperty =
        DependencyProperty.Register(nameof(RenameNextItem), typeof(bool), typeof(TreeViewBase<T, I>));

    private readonly ItemGroupAdorner _itemGroupAdorner;

    /// <summary>
    /// Expected to yield every item in display order; SelectAll, click selection and Navigate all
    /// work from this order.
    /// </summary>
    protected abstract IEnumerable<T> FlattenItemSource();

    /// <summary>
    /// Select All is enabled whenever there are items, and Deselect All only when SelectedTreeItems
    /// has entries. The adorner is attached on the first Loaded, and the handler then unsubscribes
    /// so it is attached only once.
    /// </summary>
    protected TreeViewBase()
    {
        CommandBindings.Add(
            CommonApplicationCommands.SelectAllCommand,
            () => SelectAll(),
            () => HasItems);
        CommandBindings.Add(
            CommonApplicationCommands.DeselectAll,
            () => DeselectAll(),
            () => SelectedTreeItems?.Any() is true);
        _itemGroupAdorner = new(this);
        ClipToBounds = true;
        Loaded += TreeViewBase_Loaded;
    }

    private void TreeViewBase_Loaded(object sender, RoutedEventArgs e)
    {
        Loaded -= TreeViewBase_Loaded;
        this.AddAdorner(_itemGroupAdorner);
    }

    /// <summary>
    /// Each top-level container gets the context-menu handlers and a one-way RenameNextItem
    /// binding; TreeViewItem&lt;T&gt; repeats the binding for nested levels.
    /// </summary>
    protected override DependencyObject GetContainerForItemOverride()
    {
        var container = new I();
        container.ContextMenuOpening += Container_ContextMenuOpening;
        container.ContextMenuClosing += Container_ContextMenuClosing;
        container.SetBinding(TreeViewItem<I>.RenameNextItemProperty, new Binding(nameof(RenameNextItem))
        {
            Source = this,
            Mode = BindingMode.OneWay
        });
        return container;
    }

    /// <summary>
    /// Because T is constrained to class, == here compares references. Only containers already in
    /// the visual tree can be found.
    /// </summary>
    private I FindChild(T item)
    {
        return this.FindVisualChild<I>(c => (T)c.DataContext == item);
    }

    protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
    {
        // Hide the adorner because we may be adding up to many TreeViewItems.
        // The adroner will be updated when the new TreeViewItems render
        base.OnItemsChanged(e);
        _itemGroupAdorner.Hide();

        // Only the first item in NewItems is considered, and only when its container already
        // exists; the rename waits until that container has loaded.
        if (IsLoaded != true || RenameNextItem != true) return;
        if (e.NewItems?.Cast<T>().FirstOrDefault() is not { } first) return;
        if (FindChild(first) is not { } item) return;
        item.Loaded += OnLoaded;

        void OnLoaded(object sender, RoutedEventArgs _)
        {
            item.Loaded -= OnLoaded;
            item.Focus();
            CommonApplicationCommands.Rename.Invoke();
            RenameNextItem = false;
        }
    }

    /// <summary>
    /// Deferred so the containers are laid out before measuring. Contiguous runs of selected
    /// containers, in visual order, each become a list of rectangles of their "Bd" border relative
    /// to this tree; an empty rectangle is used when no such border exists.
    /// </summary>
    private void Container_ContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
        // Make sure the visuals are updated (tooltip is missing items which is unsightly)
        Dispatcher.InvokeAsync(() =>
        {
            var boundBuilder = this.FindVisualChildren<I>()
                .ContiguousGroups(i => i.IsSelected)
                .Select(i => i
                    .Select(a => a.FindVisualChild<Border>(p => p.Name =="Bd") is not { } border
                               ? Rect<double>.Empty
                               : new Rect<double>(
                                   border.TranslatePoint(default, this),
                                   new(border.ActualWidth, border.ActualHeight))));

            _itemGroupAdorner.UpdateBounds(boundBuilder);
        });
    }

    /// <summary>
    /// Hides the outline and returns focus to the item whose menu closed, unless the main window's
    /// focused element is a FrameworkElement whose type UIHelper.IsInputRestricted accepts, in
    /// which case focus stays there.
    /// </summary>
    private void Container_ContextMenuClosing(object sender, ContextMenuEventArgs e)
    {
        _itemGroupAdorner.Hide();

        if (FocusManager.GetFocusedElement(Application.Current.MainWindow) is not FrameworkElement { } focusedElement ||
            focusedElement.GetType() is not { } focusedType ||
            !UIHelper.IsInputRestricted(focusedType))
        {
            (sender as UIElement)?.Focus();
        }
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        return item is I;
    }

    private void SelectAll()
    {
        SetSelection(FlattenItemSource());
    }

    /// <summary>
    /// Setting the property and clearing the collection each raise a change callback; the guard
    /// turns those into no-ops so only the final call refreshes the containers.
    /// </summary>
    protected void DeselectAll()
    {
        _ignoreSelectionChanges = true;
        SetCurrentValue(SelectedTreeItemProperty, null);
        SelectedTreeItems?.Clear();
        _ignoreSelectionChanges = false;
        UpdateSelectedItems();
    }
    private bool _ignoreSelectionChanges;

    /// <summary>
    /// The adorner is hidden even when the guard is set, so a guarded batch still drops the stale
    /// outline.
    /// </summary>
    private void UpdateSelectedItems()
    {
        // Hide the adorner now because the selection change may affect MAY the visuals.
        // If the new selection overlaps the previous one, it will have likely been removed causing strange behavior
        _itemGroupAdorner.Hide();

        if (_ignoreSelectionChanges) return;

        // Compares against false, so a null collection leaves SelectedTreeItem alone. Example: the
        // collection holds {A, B} and SelectedTreeItem is C, so C is cleared, which re-enters this
        // method through the property callback.
        if (SelectedTreeItems?.Contains(SelectedTreeItem) == false) SetCurrentValue(SelectedTreeItemProperty, null);

        // Send this to the end of the dispatcher to make sure it doesn't get called until the visuals are updated
        // otherwise `OnRemoving` may be called on menu items before they are created causing it to throw a NRE
        // Then the adorner would not be updated until the selection is changed again.
        Dispatcher.InvokeAsync(() =>
        {
            foreach (var item in this.FindVisualChildren<I>())
            {
                var itemModel = (T)item.DataContext;
                ((TreeViewItem<I>)item).SetIsSelected(itemModel == SelectedTreeItem || (SelectedTreeItems?.Contains(itemModel) ?? false));
                // Selected items that have children are scrolled into view.
                if (item.HasItems && item.IsSelected) item.BringIntoView();
            }
        });
    }

    private void OnSelectedTreeItemsChanged(ObservableCollection<T> oldCollection, ObservableCollection<T> newCollection)
    {
        if (oldCollection != null) oldCollection.CollectionChanged -= OnSelectedItemsChanged;
        if (newCollection != null) newCollection.CollectionChanged += OnSelectedItemsChanged;
        UpdateSelectedItems();
    }

    private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        UpdateSelectedItems();
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        if (SelectOnMouseUp is false) UpdateSelection(e);
    }

    /// <summary>
    /// A release over empty space, with no container under the pointer, always clears the selection
    /// and focuses the tree, whatever SelectOnMouseUp is set to.
    /// </summary>
    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
        if (e.FindHitElement<I>(this) is not { } hitItem)
        {
            DeselectAll();
            Focus();
            return;
        }

        if (SelectOnMouseUp) UpdateSelection(e);
    }

    /// <summary>
    /// Deselects only when focus moves to another element in the same window, not onto one of the
    /// containers and not while any container's context menu is open.
    /// </summary>
    protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
    {
        if (DeselectOnLostFocus &&
            e.NewFocus != null &&
            Window.GetWindow(e.NewFocus as DependencyObject) == Window.GetWindow(this) &&
            this.FindVisualChildren<I>().None(i => i == e.NewFocus || i.ContextMenu?.IsOpen is true)) DeselectAll();
    }

    /// <summary>
    /// Ignores clicks outside a container whose DataContext is a T. With an empty or null
    /// collection, the current selection is a one-element array of SelectedTreeItem, or ActiveItem
    /// when that is null; the modifier keys decide how SelectionHelper extends it.
    /// </summary>
    private void UpdateSelection(MouseButtonEventArgs e)
    {
        if ((e.OriginalSource as FrameworkElement)?.FindVisualParent<I>(true)?.DataContext is not T item) return;
        if (Keyboard.Modifiers == ModifierKeys.None) SetCurrentValue(ActiveItemProperty, item);

        var flattenItems = FlattenItemSource();
        var currentSelection = SelectedTreeItems?.Any() is true ? SelectedTreeItems.ToArray() : [SelectedTreeItem ?? ActiveItem];
        var newSelection = SelectionHelper<T>.FindSelectedItems(flattenItems, currentSelection, item, Keyboard.Modifiers);
        SetSelection(newSelection.ToArray());
    }

    /// <summary>
    /// Marking the event handled keeps it from reaching the containers' bubbling right-button
    /// handlers; right-click selection is decided on button up instead.
    /// </summary>
    protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
    {
        e.Handled = true;
    }

    /// <summary>
    /// A right-click on an unselected item replaces the selection with that item; on an item
    /// already selected, a multi-selection is kept for the context menu.
    /// </summary>
    protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
    {
        var rightClickItem = (e.OriginalSource as DependencyObject)?.FindVisualParent<I>(true)?.DataContext as T;
        if (rightClickItem is not null && SelectedTreeItem != rightClickItem && SelectedTreeItems?.Contains(rightClickItem) is not true) SetSelection([rightClickItem]);
    }

    protected override void OnPreviewKeyDown(KeyEventArgs e)
    {
        if (e.Handled) return;
        // Up and Down are always consumed here; TreeViewItem<T>.OnKeyDown also keeps them from the
        // built-in handling.
        if (e.Key is Key.Down or Key.Up)
        {
            Navigate(e.Key == Key.Down);
            e.Handled = true;
        }
    }

    private void Navigate(bool isDown)
    {
        var flattenItems = FlattenItemSource();
        var currentSelection = (SelectedTreeItems?.Any() is true ? SelectedTreeItems.ToArray() : [SelectedTreeItem ?? ActiveItem])!;
        // The ordering key is each item's position in the flattened item source, so the current
        // selection follows tree order.
        var flatOrder = flattenItems.ToList();
        // IndexOf returns -1 for items absent from the flattened source, so those sort first.
        currentSelection = currentSelection.OrderBy(i => flatOrder.IndexOf(i)).ToArray();
        var newSelection = SelectionHelper<T>.FindSelectedItems(flattenItems, currentSelection, isDown, Keyboard.Modifiers).ToArray();
        // Without modifiers, the first result becomes the active item and gets focus. With
        // modifiers, ActiveItem is left unchanged and the selection is simply replaced.
        if (newSelection.Any() && Keyboard.Modifiers == ModifierKeys.None)
        {
            var newActive = newSelection[0];
            SetCurrentValue(ActiveItemProperty, newActive);
            FindChild(newActive)?.Focus();
            // Example: in items [A, B, C] with selection [A], pressing Up yields A again, which is
            // both the selection's first and the tree's first, so NavigationCrested(false) fires
            // and the selection is not rewritten.
            if (newActive == currentSelection.First() && newActive == flattenItems.First() ||
                newActive == currentSelection.Last() && newActive == flattenItems.Last())
            {
                NavigationCrested?.Invoke(isDown);
                return;
            }
        }

        SetSelection(newSelection);
    }

    private void OnActiveItemChanged(T activeItem)
    {
        UpdateActiveItem();
        Dispatcher.InvokeAsync(() =>
        {
            FindChild(activeItem)?.BringIntoView();
        });
    }

    /// <summary>
    /// Deferred so the IsActive flags are applied after the containers for the current items exist.
    /// </summary>
    private void UpdateActiveItem()
    {
        // Subsequent changes from this convenience property require an async update
        Dispatcher.InvokeAsync(() =>
        {
            foreach (var item in this.FindVisualChildren<I>()) item.IsActive = (T)item.DataContext == ActiveItem;
        });
    }

    /// <summary>
    /// A null element can become SelectedTreeItem, but nulls are filtered out of the collection.
    /// The guard lets the property callback and the collection events pass, so containers are
    /// refreshed exactly once at the end.
    /// </summary>
    protected void SetSelection(IEnumerable<T> selectedItems)
    {
        _ignoreSelectionChanges = true;
        SetCurrentValue(SelectedTreeItemProperty, selectedItems?.FirstOrDefault());
        SelectedTreeItems?.Clear();
        SelectedTreeItems?.AddRange(selectedItems?.NotNull() ?? [], true);
        _ignoreSelectionChanges = false;
        UpdateSelectedItems();
    }
}

/// <summary>
/// Self-referencing generic, so nested containers are created as the same concrete type T.
/// </summary>
public class TreeViewItem<T> : System.Windows.Controls.TreeViewItem where T : TreeViewItem<T>, new()
{
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(TreeViewItem<T>));

    public static readonly DependencyProperty RenameNextItemProperty =
        DependencyProperty.Register(nameof(RenameNextItem), typeof(bool), typeof(TreeViewItem<T>));

    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    public bool RenameNextItem
    {
        get => (bool) GetValue(RenameNextItemProperty);
        set => SetValue(RenameNextItemProperty, value);
    }

    public TreeViewItem()
    {
        Loaded += OnLoaded;
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        Loaded -= OnLoaded;
        if (!RenameNextItem) return;
        Focus();
        CommonApplicationCommands.Rename.Invoke();
        RenameNextItem = false;
    }

    /// <summary>
    /// Each nested container gets a one-way RenameNextItem binding, the same as the top-level
    /// containers.
    /// </summary>
    protected override DependencyObject GetContainerForItemOverride()
    {
        var container = new T();
        container.SetBinding(RenameNextItemProperty, new Binding(nameof(RenameNextItem))
        {
            Source = this,
            Mode = BindingMode.OneWay
        });
        return container;
    }

    protected override bool IsItemItsOwnContainerOverride(object item)
    {
        return item is T;
    }

    /// <summary>
    /// Up and Down skip the base handling so the owning tree's navigation decides the move. Enter
    /// still reaches the base handler and also invokes Rename.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (!e.Key.IsAnyOf(Key.Up, Key.Down)) base.OnKeyDown(e);
        if (e.Key == Key.Enter) CommonApplicationCommands.Rename.Invoke();
    }

    /// <summary>
    /// Open only for the duration of SetIsSelected; the coerce callback reads it to decide whether
    /// a new IsSelected value is allowed.
    /// </summary>
    private bool _canChangeSelection;

    internal void SetIsSelected(bool isSelected)
    {
        _canChangeSelection = true;
        SetCurrentValue(IsSelectedProperty, isSelected);
        _canChangeSelection = false;
    }

    static TreeViewItem()
    {
        // Any IsSelected change made outside SetIsSelected is coerced back to the current value,
        // so built-in click or keyboard selection cannot change it.
        IsSelectedProperty.OverrideMetadata(typeof(TreeViewItem<T>), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Journal, null, (d, v) =>
        {
            TreeViewItem<T> treeViewItem = (T)d;
            if (!treeViewItem._canChangeSelection) return treeViewItem.IsSelected;
            return v;
        }));
    }
}

/// <summary>
/// Non-generic container type that closes the self-referencing generic over itself.
/// </summary>
public class TreeViewItem : TreeViewItem<TreeViewItem>;
#pragma warning restore 0693
