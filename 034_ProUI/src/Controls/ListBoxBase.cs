/*
 * A generic WPF list box that keeps its own selection model in dependency properties and pushes it
 * onto the item containers. The model is a single SelectedListItem plus an optional bound
 * SelectedListItems collection. Mouse, keyboard, select-all and deselect actions work out a new
 * set of items and pass it to SetSelection or DeselectAll. These write both properties while
 * _ignoreSelectionChanges is set, then call UpdateSelectedItems once to mark the containers.
 * ActiveItem marks one container as active, and an adorner outlines selected groups while a
 * container's context menu is open.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Pro.Common.Collections;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.Commands;
using Pro.UI.Utility;
using Keyboard = System.Windows.Input.Keyboard;
using ListBoxItem = Pro.UI.Controls.ListBoxItem;

namespace Pro.UI.Controls
{
    public abstract class ListBoxBase<T, I> : ListBox where T : class where I : ListBoxItem, new()
    {
        public T ActiveItem
        {
            get => (T)GetValue(ActiveItemProperty);
            set => SetValue(ActiveItemProperty, value);
        }

        public T SelectedListItem
        {
            get => (T)GetValue(SelectedListItemProperty);
            set => SetValue(SelectedListItemProperty, value);
        }

        public ObservableCollection<T> SelectedListItems
        {
            get => (ObservableCollection<T>)GetValue(SelectedListItemsProperty);
            set => SetValue(SelectedListItemsProperty, value);
        }

        /// <summary>
        /// Defaults to true (see the metadata below). When true, a left click changes the selection
        /// on release; when false, it changes on press.
        /// </summary>
        public bool SelectOnMouseUp
        {
            get => (bool)GetValue(SelectOnMouseUpProperty);
            set => SetValue(SelectOnMouseUpProperty, value);
        }

        /// <summary>
        /// When set, focus moving to another element of the same window outside this list clears
        /// the selection, unless a container's context menu is open.
        /// </summary>
        public bool DeselectOnLostFocus
        {
            get => (bool)GetValue(DeselectOnLostFocusProperty);
            set => SetValue(DeselectOnLostFocusProperty, value);
        }

        /// <summary>
        /// One-shot flag: the next item added while the control is loaded gets focus and the Rename
        /// command, and then the flag is reset to false.
        /// </summary>
        public bool RenameNextItem
        {
            get => (bool)GetValue(RenameNextItemProperty);
            set => SetValue(RenameNextItemProperty, value);
        }

        private static void ActiveItemChanged(DependencyObject callerObject, DependencyPropertyChangedEventArgs e) => ((ListBoxBase<T, I>)callerObject).OnActiveItemChanged(e.NewValue as T);
        /// <summary>
        /// This callback also fires for the writes made inside SetSelection and DeselectAll, but
        /// UpdateSelectedItems returns early there because _ignoreSelectionChanges is set.
        /// </summary>
        private static void SelectedListItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ListBoxBase<T, I>)d).UpdateSelectedItems();

        private static void SelectedListItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((ListBoxBase<T, I>)d).OnSelectedListItemsChanged(e.OldValue as ObservableCollection<T>, e.NewValue as ObservableCollection<T>);

        /// <summary>
        /// True only between the paired property writes in SetSelection and DeselectAll, so
        /// containers are re-marked once per change rather than after each write.
        /// </summary>
        private bool _ignoreSelectionChanges;
        /// <summary>
        /// Records whether AddAdorner reported success, so the Loaded and visibility handlers keep
        /// retrying until it does.
        /// </summary>
        private bool _adornerAdded;
        private readonly ItemGroupAdorner _itemGroupAdorner;
        /// <summary>
        /// Raised with the direction (true means down) when unmodified arrow navigation reaches the
        /// first or last selectable item while that item is already selected at that end.
        /// </summary>
        public event Action<bool> NavigationCrested;
        public static readonly System.Windows.DependencyProperty ActiveItemProperty = System.Windows.DependencyProperty.Register("ActiveItem", typeof(T), typeof(ListBoxBase<T, I>), new FrameworkPropertyMetadata((object)null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ActiveItemChanged));
        public static readonly System.Windows.DependencyProperty SelectedListItemProperty = System.Windows.DependencyProperty.Register("SelectedListItem", typeof(T), typeof(ListBoxBase<T, I>), new FrameworkPropertyMetadata((object)null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, SelectedListItemChanged));
        /// <summary>
        /// Has no default value, so SelectedListItems is null unless set, and every use of it here
        /// is null-conditional.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SelectedListItemsProperty = DependencyProperty.Register("SelectedListItems", typeof(ObservableCollection<T>), typeof(ListBoxBase<T, I>), new FrameworkPropertyMetadata(SelectedListItemsChanged));
        public static readonly System.Windows.DependencyProperty SelectOnMouseUpProperty = DependencyProperty.Register("SelectOnMouseUp", typeof(bool), typeof(ListBoxBase<T, I>), new FrameworkPropertyMetadata(true));
        public static readonly System.Windows.DependencyProperty DeselectOnLostFocusProperty = DependencyProperty.Register("DeselectOnLostFocus", typeof(bool), typeof(ListBoxBase<T, I>));

        public static readonly System.Windows.DependencyProperty RenameNextItemProperty = DependencyProperty.Register("RenameNextItem", typeof(bool), typeof(ListBoxBase<T, I>));

        protected ListBoxBase()
        {
            InputBindings.Add(new KeyBinding(CommonApplicationCommands.SelectAllCommand, new KeyGesture(Key.A, ModifierKeys.Control)));

            // Select-all passes every item, cast to T, to SetSelection; the command is enabled
            // only when the list has items.
            CommandBindings.Add(CommonApplicationCommands.SelectAllCommand, (Action)(() => this.SetSelection(this.Items.Cast<T>(), false))
                , () => this.HasItems
            );
            // Enabled only when SelectedListItems holds at least one element; a null collection
            // yields false, which disables it.
            CommandBindings.Add(CommonApplicationCommands.DeselectAll, DeselectAll,
                () => SelectedListItems?.Any() ?? false
            );

            // Reapplies IsActive and IsSelected whenever generation finishes, so containers
            // realized later pick up the current state.
            ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;

            this._itemGroupAdorner = new ItemGroupAdorner(this);
            
            ClipToBounds = true;
            this.Loaded += this.ListBoxBase_Loaded;

            this.IsVisibleChanged += this.ListBoxBase_IsVisibleChanged;
        }

        private void ListBoxBase_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribes itself so it runs on first load only; later re-adding is handled by the
            // visibility handler.
            this.Loaded -= this.ListBoxBase_Loaded;
            if (!this._adornerAdded)
            {
                this._adornerAdded = this.AddAdorner(this._itemGroupAdorner);
            }
        }

        private void ListBoxBase_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsVisible)
            {
                if (!this._adornerAdded)
                {
                    this._adornerAdded = this.AddAdorner(this._itemGroupAdorner);
                }
                else
                {
                    // If no adorner layer is found, or the layer no longer holds the adorner, the
                    // comparison is not true and the adorner is added again.
                    var adorners = this.GetAdornerLayer()?.GetAdorners(this);
                    if (adorners?.Contains(this._itemGroupAdorner) != true)
                    {
                        this._adornerAdded = this.AddAdorner(this._itemGroupAdorner);
                    }
                }
            }
            else
            {
                this._itemGroupAdorner.Hide();
            }
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            // Each container gets the context menu handlers, so the group outline appears when its
            // menu opens and is hidden when it closes.
            I item = new I();
            item.ContextMenuOpening += this.Container_ContextMenuOpening;
            item.ContextMenuClosing += this.Container_ContextMenuClosing;

            return item;
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is I;

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            // Any change to Items makes the outlined bounds stale, so the adorner is hidden.
            this._itemGroupAdorner.Hide();

            // Removals carry no NewItems, so only additions start the rename flow, and only the
            // first added item is used. The flow waits for generator status changes until a
            // container exists, then for its Loaded event if it is not loaded yet.
            if (this.IsLoaded && this.RenameNextItem)
            {
                var newItem = e.NewItems?.Cast<T>().FirstOrDefault();
                if (newItem != null)
                {
                    // Runs only once the container exists and is loaded. Clearing RenameNextItem
                    // here limits the rename to a single added item.
                    void FocusOnItemOrWaitForContainer(I item)
                    {
                        item.Focus();
                        CommonApplicationCommands.Rename.Invoke();

                        this.RenameNextItem = false;
                    }

                    void OnContainerGeneratorOnStatusChanged(object sender, EventArgs arg)
                    {
                        var container = (I)this.ItemContainerGenerator.ContainerFromItem(newItem);
                        if (container != null)
                        {
                            // Unsubscribes as soon as the container is found, so the
                            // focus-and-rename step runs once. If no container ever appears, the
                            // handler stays subscribed.
                            this.ItemContainerGenerator.StatusChanged -= OnContainerGeneratorOnStatusChanged;
                            if (container.IsLoaded)
                            {
                                FocusOnItemOrWaitForContainer(container);
                            }
                            else
                            {
                                void OnContainerLoaded(object sender, EventArgs arg)
                                {
                                    if (sender is I innerContainer)
                                    {
                                        innerContainer.Loaded -= OnContainerLoaded;
                                        FocusOnItemOrWaitForContainer(innerContainer);
                                    }
                                }

                                container.Loaded += OnContainerLoaded;
                            }
                        }
                    }

                    this.ItemContainerGenerator.StatusChanged += OnContainerGeneratorOnStatusChanged;
                }
            }
        }

        private void Container_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // Maps each item to its container and drops null containers and those without a
            // context menu. It splits the rest into runs with ContiguousGroups keyed on
            // IsSelected. Each container becomes a rectangle in this control's coordinates, built
            // from its top-left point and RenderSize.
            var rects = (from i in this.Items.Cast<T>().Select(i => (I)this.ItemContainerGenerator.ContainerFromItem(i)).Where(i => i?.ContextMenu != null).ContiguousGroups(i => i?.IsSelected ?? false)
                select
                    from s in i
                    select new Rect<double>((Vector2<double>)s.TranslatePoint(Vector2<double>.Zero, this), (Vector2<double>)s.RenderSize)
            );
            this._itemGroupAdorner.UpdateBounds(rects);
        }

        private void Container_ContextMenuClosing(object sender, ContextMenuEventArgs e)
        {
            this._itemGroupAdorner.Hide();

            // Fix focus problem (focus gets set to something but then window loses focus... like popups)
            var window = Window.GetWindow(this);
            if (window == null)
            {
                return;
            }

            // The container is refocused only if it opts in through FocusOnContextMenuClose
            // (default true) and the focused element's type is not input-restricted.
            var focused = (FrameworkElement)FocusManager.GetFocusedElement(window);
            if (sender is I container && container.FocusOnContextMenuClose &&
                (focused == null || !focused.GetType().IsInputRestricted()))
            {
                (sender as UIElement)?.Focus();
            }
        }

        #region Selection

        /// <summary>
        /// Moves the CollectionChanged subscription from the old collection to the new one, so
        /// outside edits to the bound collection also re-mark containers; then syncs at once.
        /// </summary>
        private void OnSelectedListItemsChanged(ObservableCollection<T> oldCollection, ObservableCollection<T> newCollection)
        {
            if (oldCollection != null)
            {
                oldCollection.CollectionChanged -= this.OnSelectedItemsChanged;
            }

            if (newCollection != null)
            {
                newCollection.CollectionChanged += this.OnSelectedItemsChanged;
            }

            this.UpdateSelectedItems();
        }

        private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => this.UpdateSelectedItems();

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (!SelectOnMouseUp)
            {
                this.UpdateSelection(e);
            }
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (this.ShouldDeselectOnMouseUp(e))
            {
                this.DeselectAll();
                this.Focus();
            }
            else if (SelectOnMouseUp)
            {
                this.UpdateSelection(e);
            }
        }
        
        protected virtual bool ShouldDeselectOnMouseUp(MouseButtonEventArgs e) => !(e.OriginalSource is Thumb) && e.FindHitElement<I>(this) == null;

        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (this.DeselectOnLostFocus)
            {
                // Only focus moving within the same window counts; a null NewFocus or focus in
                // another window keeps the selection.
                if (e.NewFocus is DependencyObject focus && Window.GetWindow(focus) == Window.GetWindow(this))
                {
                    // Focus moving to this list or one of its descendants does not clear the
                    // selection.
                    if (focus.FindVisualParent<ListBoxBase<T, I>>(includeSelf: true) != this)
                    {
                        if (this.FindVisualChildren<I>().None(i => i.ContextMenu?.IsOpen ?? false))
                        {
                            this.DeselectAll();
                        }
                    }
                }
            }
        }

        private void UpdateSelection(MouseButtonEventArgs e)
        {
            if ((e.OriginalSource as DependencyObject)?.FindVisualParent<I>(includeSelf: true)?.DataContext is not T clickedItem)
            {
                return;
            }

            if (!this.CanSelect(clickedItem, e))
            {
                return;
            }

            this.OnUpdateSelection(clickedItem);
        }

        protected virtual void OnUpdateSelection(T item)
        {
            // Only an unmodified click moves ActiveItem; Ctrl or Shift clicks change the selection
            // but keep the active item.
            if (Keyboard.Modifiers == ModifierKeys.None)
            {
                this.SetCurrentValue(ActiveItemProperty, item);
            }

            // The previous selection is the collection if it is non-empty, otherwise
            // SelectedListItem wrapped as a sequence. It is copied with ToArray before
            // SetSelection clears SelectedListItems, and NonNull drops a null SelectedListItem.
            var originalSelectedItems = (this.SelectedListItems?.Any() == true ? (IEnumerable<T>)this.SelectedListItems : this.SelectedListItem.ToEnumerable()).ToArray();


            this.SetSelection(SelectionHelper<T>.FindSelectedItems(this.Items.Cast<T>(), originalSelectedItems.NonNull(), item, Keyboard.Modifiers)
                .ToArray(), true);
        }

        protected virtual bool CanSelect(T item, MouseButtonEventArgs e) => true;

        protected override void OnPreviewMouseRightButtonDown(MouseButtonEventArgs e)
        {
            // Every right press is marked handled; the selection for right clicks is decided on
            // release instead.
            e.Handled = true;
        }

        protected override void OnPreviewMouseRightButtonUp(MouseButtonEventArgs e)
        {
            // Right-clicking an item outside the current selection replaces the selection with
            // that item alone. Right-clicking inside the selection keeps the whole group selected.
            if ((e.OriginalSource as DependencyObject)?.FindVisualParent<I>(includeSelf: true)?.DataContext is T clickedItem && this.SelectedListItem != clickedItem && this.SelectedListItems?.Contains(clickedItem) != true)
            {
                this.SetSelection(new[] { clickedItem }, false);
            }
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (!e.Handled)
            {
                if (e.Key == Key.Down || e.Key == Key.Up)
                {
                    this.Navigate(e.Key == Key.Down);
                    e.Handled = true;
                }
            }
        }

        protected void Navigate(bool isDown)
        {
            // Only items accepted by CanSelect take part, and it is called with null event args,
            // so overrides must accept null.
            var items = this.Items.Cast<T>().Where(i => this.CanSelect(i, null)).ToArray();
            var original = (this.SelectedListItems?.Any() == true ? (IEnumerable<T>)this.SelectedListItems : this.SelectedListItem.ToEnumerable()).ToArray();
            var hasNoSelection = !original.Any();
            if (hasNoSelection)
            {
                // With nothing selected, navigation starts from ActiveItem; if that is also null,
                // NonNull leaves an empty start set.
                original = this.ActiveItem.ToEnumerable().ToArray();
            }

            var selectedItems = SelectionHelper<T>.FindSelectedItems(items, original.NonNull(), isDown, Keyboard.Modifiers).ToArray();
            if (selectedItems.Length == 0)
            {
                return;
            }


            // When moving a single index with no mods (just navigating), additionally focus the item
            if (Keyboard.Modifiers == ModifierKeys.None)
            {
                var item = selectedItems.First();
                // Focus is deferred at Background priority, after the property changes below. If
                // no container exists for the item by then, nothing is focused.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (Action)(() =>
                {
                    var container = (I)this.ItemContainerGenerator.ContainerFromItem(item);
                    if (container == null)
                    {
                        return;
                    }

                    container.Focus();
                }));

                this.SetCurrentValue(ActiveItemProperty, item);

                // When navigating beyond the first or last item of the list, notify listeners instead of changing the selection.
                if (!hasNoSelection && ((item == original.First() && item == items.First()) || (item == original.Last() && item == items.Last())))
                {
                    this.NavigationCrested?.Invoke(isDown);
                    return;
                }
            }

            // With modifier keys held, the crest check is skipped and the helper's result is
            // always applied.
            this.SetSelection(selectedItems, false);
        }

        /// <summary>
        /// SelectedListItem becomes the first item, or null for an empty set. The collection is
        /// cleared and refilled with the non-null items, and then containers are re-marked in a
        /// single pass.
        /// </summary>
        protected virtual void SetSelection(IEnumerable<T> selectedItems, bool leftClick)
        {
            this._ignoreSelectionChanges = true;

            this.SetCurrentValue(SelectedListItemProperty, selectedItems.FirstOrDefault());
            this.SelectedListItems?.Clear();
            this.SelectedListItems?.AddRange(selectedItems.Where(i => i != null), true);

            this._ignoreSelectionChanges = false;

            this.UpdateSelectedItems();
        }

        #endregion

        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            // Only the ContainersGenerated status triggers a sync, and it does not scroll, so
            // realizing containers during scrolling does not jump the view.
            if (this.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                this.UpdateActiveItem();
                this.UpdateSelectedItems(scrollToSelectedItem: false);
            }
        }

        protected virtual void OnActiveItemChanged(T activeItem)
        {
            this.UpdateActiveItem();

            // The scroll is queued on the dispatcher rather than run inside the property-change
            // callback.
            this.Dispatcher.InvokeAsync(() => this.ScrollIntoView(activeItem));
        }

        /// <summary>
        /// Only realized containers are updated; others get the flag when generated, through the
        /// generator status handler.
        /// </summary>
        private void UpdateActiveItem()
        {
            foreach (object item in this.Items)
            {
                if (this.ItemContainerGenerator.ContainerFromItem(item) is I container)
                {
                    // Since item is typed object, == compares references, so an equal but distinct
                    // T instance is not marked active.
                    container.IsActive = item == this.ActiveItem;
                }
            }
        }

        private void DeselectAll()
        {
            this._ignoreSelectionChanges = true;
            this.SetCurrentValue(SelectedListItemProperty, null);

            this.SelectedListItems?.Clear();

            this._ignoreSelectionChanges = false;
            this.UpdateSelectedItems();
        }

        private void UpdateSelectedItems(bool scrollToSelectedItem = true)
        {
            this._itemGroupAdorner.Hide();

            // The adorner is hidden even when the update itself is suppressed.
            if (this._ignoreSelectionChanges)
            {
                return;
            }

            // This is to make SelectedListItems the main source of truth
            if (this.SelectedListItems != null && this.SelectedListItem != null && !this.SelectedListItems.Contains(this.SelectedListItem))
            {
                // Example: collection [B] with SelectedListItem A clears SelectedListItem to null,
                // so only B's container shows as selected.
                this.SetCurrentValue(SelectedListItemProperty, null);
            }

            foreach (object item in this.Items)
            {
                if (item == null)
                {
                    continue;
                }

                if (this.ItemContainerGenerator.ContainerFromItem(item) is I{ } listBoxItem && listBoxItem is not Separator)
                {
                    // Matching SelectedListItem uses reference equality; membership in the
                    // collection uses the collection's Contains.
                    listBoxItem.SetIsSelected(item == this.SelectedListItem || this.SelectedListItems?.Contains(item) == true);
                }
            }

            if (scrollToSelectedItem)
            {
                this.ScrollIntoView(this.SelectedListItem);
            }
        }
    }

    /// <summary>
    /// Container whose IsSelected can only be changed through SetIsSelected, so the owning list
    /// decides the selection shown.
    /// </summary>
    public class ListBoxItem : System.Windows.Controls.ListBoxItem
    {
        static ListBoxItem()
        {
            // The coercion returns the current IsSelected unless _canChangeSelection is set, so
            // any other attempt to change IsSelected has no effect.
            IsSelectedProperty.OverrideMetadata(typeof(ListBoxItem), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, null, (d, v) =>
            {
                var container = (ListBoxItem)d;
                // Fix some edge cases with movement. This is mostly to make SelectedListItems the source of truth.
                return container._canChangeSelection ? v : container.IsSelected;
            }));
        }

        public static readonly System.Windows.DependencyProperty IsActiveProperty = System.Windows.DependencyProperty.Register("IsActive", typeof(bool), typeof(ListBoxItem));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        private bool _canChangeSelection;
        /// <summary>
        /// Opens the coercion gate for exactly one assignment and closes it again afterwards.
        /// </summary>
        internal void SetIsSelected(bool isSelected)
        {
            this._canChangeSelection = true;
            base.IsSelected = isSelected;
            this._canChangeSelection = false;
        }


        public static readonly System.Windows.DependencyProperty FocusOnContextMenuCloseProperty = DependencyProperty.Register("FocusOnContextMenuClose", typeof(bool), typeof(ListBoxItem), new FrameworkPropertyMetadata(true));

        public bool FocusOnContextMenuClose
        {
            get => (bool)GetValue(FocusOnContextMenuCloseProperty);
            set => SetValue(FocusOnContextMenuCloseProperty, value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    CommonApplicationCommands.Rename.Invoke();
                    break;
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Fires on even click counts: a double click (2) submits, a triple click (3) does not,
            // a quadruple click (4) does.
            if (e.ClickCount % 2 == 0)
            {
                CommonApplicationCommands.SubmitCommand.Invoke();
            }
        }
    }
}
