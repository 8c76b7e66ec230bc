/*
 * Gives a WPF list box built-in drag and drop: a press on an item arms a drag, and moving past the
 * drag threshold starts it with the selected items in list order. Subclasses register drop types
 * through the AddDropType, file, web and custom helpers, which wire predicates and entered,
 * dragged, left and dropped callbacks into the DropTarget. During a drag-over, FindDropIndex
 * hit-tests the pointer and fills the shared drop fields (index, target item, target visual, found
 * flag, inside flag). The indicator hooks and the drop callbacks then read those fields.
 * ResetDropIndex clears them after a drop or when the pointer leaves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.UI.DragDropHelper;
using Pro.UI.Utility;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Collections;

namespace Pro.UI.Controls
{
    /// <summary>
    /// Base class for all list boxes that supports built-in dragging.
    /// </summary>
    /// <typeparam name="T">The type of items inside a list box.</typeparam>
    public abstract class DragDropListBox<T> : ListBoxBase<T, ListBoxItem> where T : class
    {
        #region Dependency Properties

        /// <summary>
        /// Not read anywhere in this class; the drop handlers check SelectItemsOnSelfDrop instead.
        /// </summary>
        public static readonly DependencyProperty SelectItemsOnDropProperty =
            DependencyProperty.Register(nameof(SelectItemsOnDrop), typeof(bool), typeof(DragDropListBox<T>),
                new PropertyMetadata(false));

        /// <summary>
        /// Defaults to true, so items dropped through the first AddDropType overload are selected
        /// unless a subclass turns this off.
        /// </summary>
        public static readonly DependencyProperty SelectItemsOnSelfDropProperty =
            DependencyProperty.Register(nameof(SelectItemsOnSelfDrop), typeof(bool), typeof(DragDropListBox<T>),
                new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Decides which half of a hovered item means "after it" and where the indicator is drawn;
        /// Descending mirrors the Ascending rules.
        /// </summary>
        public static readonly DependencyProperty CollectionDirectionProperty =
            DependencyProperty.Register(nameof(CollectionDirection), typeof(ListSortDirection), typeof(DragDropListBox<T>),
                new FrameworkPropertyMetadata(ListSortDirection.Ascending));

        /// <summary>
        /// When true, OnPreviewDragOver scrolls the inner ScrollViewer while the pointer is near
        /// the top or bottom edge.
        /// </summary>
        public static readonly DependencyProperty DragAutoScrollProperty =
            DependencyProperty.Register(nameof(DragAutoScroll), typeof(bool), typeof(DragDropListBox<T>),
                new FrameworkPropertyMetadata(true));

        #endregion

        #region Attributes

        /// <summary>
        /// Set by a left press on an item that is not an excluded control. Cleared on release or
        /// once a drag has started, so only one drag begins per press.
        /// </summary>
        private bool _canStartDrag = false;
        /// <summary>
        /// Kept in list coordinates; used for the drag threshold check and to hit-test which item
        /// the drag started on.
        /// </summary>
        private Vector2<double> _mouseDownPos = Vector2<double>.Zero;
        /// <summary>
        /// These drop fields are written by FindDropIndex and AdjustTargetIndex, read by the
        /// indicator hooks and drop callbacks, and cleared together by ResetDropIndex.
        /// </summary>
        private int _dropIndex = -1;
        private T? _dropTargetItem;
        private ListBoxItem? _dropTargetVisual;

        /// <summary>The index a drop in progress lands at; -1 when no drag is over the list.</summary>
        protected int DropIndex => _dropIndex;
        /// <summary>
        /// True only when the pointer is over a real ListBoxItem. False when FindDropIndex had to
        /// fall back to the last item, for example over empty space below the rows.
        /// </summary>
        private bool _foundDropTarget;
        /// <summary>
        /// Set by AdjustTargetIndex when the pointer is in the middle band of an item and inside
        /// drops are enabled.
        /// </summary>
        private bool _dropInside;

        #endregion

        #region Abstract Members

        /// <summary>
        /// Drag payloads are built from this collection, and drop indices are looked up in it.
        /// Every drop type that uses it also checks it for null in its validity predicate.
        /// </summary>
        protected abstract IDragDropCollection<T> SourceCollection { get; }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets whether an item is being dragged.
        /// </summary>
        public bool IsDragging => DragSource.IsDragging;

        /// <summary>
        /// Gets or sets whether the dropped items will be automatically selected in the destination collection.
        /// </summary>
        public bool SelectItemsOnDrop
        {
            get => (bool)GetValue(SelectItemsOnDropProperty);
            set => SetValue(SelectItemsOnDropProperty, value);
        }

        /// <summary>
        /// Gets or sets whether the dropped items will be automatically selected in this collection.
        /// </summary>
        public bool SelectItemsOnSelfDrop
        {
            get => (bool)GetValue(SelectItemsOnSelfDropProperty);
            set => SetValue(SelectItemsOnSelfDropProperty, value);
        }

        /// <summary>
        /// Gets or sets whether drag auto scrolling is allowed.
        /// </summary>
        public bool DragAutoScroll
        {
            get => (bool)GetValue(DragAutoScrollProperty);
            set => SetValue(DragAutoScrollProperty, value);
        }

        public ListSortDirection CollectionDirection
        {
            get => (ListSortDirection)GetValue(CollectionDirectionProperty);
            set => SetValue(CollectionDirectionProperty, value);
        }

        #endregion

        #region Protected DragDrop Helpers

        protected DragSource DragSource { get; }
        protected DropTarget DropTarget { get; }

        #endregion

        /// <summary>
        /// AllowDrop must be true, or WPF raises no drag events on this control and none of the
        /// registered drop types would fire.
        /// </summary>
        protected DragDropListBox()
        {
            DragSource = new DragSource(this);
            DropTarget = new DropTarget(this);

            AllowDrop = true;
        }

        #region Protected Base Functions

        protected Visual CreateDragVisual(T draggedItem, IEnumerable<T> selectedItems)
        {
            // Assumes a container has been generated for the dragged item; the item count lets the
            // visual reflect how many items move.
            return ((ListBoxItem)ItemContainerGenerator.ContainerFromItem(draggedItem)!).ToDragVisual(selectedItems.Count());
        }

        /// <summary>
        /// Subclasses can override this to veto a drag; it is checked only after the threshold test
        /// in OnPreviewMouseMove.
        /// </summary>
        protected virtual bool CanDrag()
        {
            return true;
        }

        protected int FindDropIndex(DragEventArgs e, bool insideOnly = false, bool canDropInside = false)
        {
            var current = (Vector2<double>)e.GetPosition(this);
            // Hit-tests the visual under the pointer; a null result means nothing was hit and
            // leads to the last-item fallback below.
            var visual = VisualTreeHelper.HitTest(this, (Point)current)?.VisualHit;

            // When the pointer is over the indicator itself, the previous index is kept so the
            // indicator cannot change its own target.
            if (visual is DropIndicator)
                return _dropIndex;

            _dropTargetVisual = visual?.FindVisualParent<ListBoxItem>();
            _foundDropTarget = _dropTargetVisual != null;

            // With no item under the pointer, the last realised item is used. The found flag stays
            // false so the index is later treated as "past the end".
            _dropTargetVisual ??= this.FindVisualChildren<ListBoxItem>().LastOrDefault();

            var index = -1;
            
            if (_dropTargetVisual != null)
            {
                // Assumes each container's DataContext is a T; a different type throws
                // InvalidCastException here.
                _dropTargetItem = (T)_dropTargetVisual.DataContext;

                // Yields -1 if the item is not in SourceCollection; the later increment then makes
                // it 0.
                index = SourceCollection?.IndexOf(_dropTargetItem) ?? -1;

                // The item's top-left corner in list coordinates; subtracting it from the pointer
                // gives the offset inside the item.
                var ul = (Vector2<double>)_dropTargetVisual.TranslatePoint((Point)Vector2<double>.Zero, this);
                if (!insideOnly)
                {
                    // Example: item at index 3, height 40, pointer 30 down inside it, Ascending,
                    // no inside drop: 30 > 20, so the index becomes 4. Over empty space with
                    // Ascending, the last item's index plus one is returned, which appends.
                    if ((_foundDropTarget && AdjustTargetIndex(canDropInside, (current - ul).Y, _dropTargetVisual.ActualHeight)) ||
                        (!_foundDropTarget && CollectionDirection == ListSortDirection.Ascending))
                    {
                        index++;
                    }
                }
            }

            return index;
        }

        /// <summary>
        /// Returns whether the drop goes after the target item in index order, and records an
        /// inside drop as a side effect.
        /// </summary>
        private bool AdjustTargetIndex(bool canDropInside, double yPosition, double targetHeight)
        {
            _dropInside = false;

            // Without inside drops, the item is split at half its height. With them, the top
            // quarter and bottom quarter are edges and the middle half means "inside". Example:
            // height 40, inside allowed, y 12 is between 10 and 30, so the drop is inside and the
            // result is false.
            var isUnderTopThreshold = (canDropInside
                ? yPosition >= (targetHeight * 0.75)
                : yPosition > (targetHeight / 2d));
            var isAboveThreshold = (canDropInside
                ? yPosition <= (targetHeight * 0.25)
                : yPosition < (targetHeight / 2d));
            if (canDropInside && !isUnderTopThreshold && !isAboveThreshold)
                _dropInside = true;
            else
                switch (CollectionDirection)
                {
                    case ListSortDirection.Ascending:
                        // Ascending: the lower part of the item means after it, so the caller
                        // increments the index.
                        return isUnderTopThreshold;
                    case ListSortDirection.Descending:
                        // Descending: the upper part means after it in index order, since the list
                        // is displayed reversed.
                        return isAboveThreshold;
                }

            return false;
        }

        protected void AddDropType<I>(Func<IEnumerable<I>, IEnumerable<T>>? convert = null,
            Func<IEnumerable<I>, DragEventArgs, bool>? validate = null,
            Func<IDragDropCollection<I>, bool>? canDragFrom = null,
            Func<DraggedItems<I>, DragEventArgs, bool>? canCopy = null,
            Action<DraggedItems<I>, int, bool, DragEventArgs>? dropInside = null)
        {
            // Registers a drop type for DraggedItems<I> payloads; every lambda below reads the
            // shared drop fields at the time it runs.
            var dropAction = DropTarget.AddDropType<DraggedItems<I>>();
            var canDropInside = dropInside != null;
            dropAction.SetIsValidDataPredicate((source, e) =>
                SourceCollection != null && (validate?.Invoke(source.Items, e) ?? true));
            dropAction.SetOnDataEnteredAction((_, e) => UpdateDropIndex(e, false, canDropInside));
            dropAction.SetOnDataLeftAction((_, e) => ResetDropIndex(false, canDropInside));
            dropAction.SetOnDataDraggedAction((_, e) => UpdateDropIndex(e, false, canDropInside));
            // Without a canCopy delegate this drop type reports no copy support.
            dropAction.SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? false);
            dropAction.SetOnDataDroppedAction((source, e) =>
            {
                // An inside drop goes to the caller's dropInside delegate; canDropInside is true
                // only when that delegate was given, so the null-forgiving call holds.
                if (canDropInside && _dropInside)
                {
                    dropInside!(source, _dropIndex, _dropInside, e);
                }
                else
                {
                    // Otherwise the items go to SourceCollection at _dropIndex, converted by
                    // convert if given; newItems receives the inserted items used for selection.
                    DropHelper.DoDropData(source, SourceCollection, convert, _dropIndex, e, out var newItems, canDragFrom);
                    if (SelectItemsOnSelfDrop)
                        UpdateSelection(newItems);
                }

                // Reset runs last, so the drop handling above still sees the index and inside flag
                // from the final drag-over.
                Focus();
                ResetDropIndex(false, canDropInside);
            });
        }

        protected void AddDropType<X, Y>(Func<IEnumerable<X>, DragEventArgs, IEnumerable<Y>> convert, Func<IDragDropCollection<T>?, IDragDropCollection<Y>?> targetFinder,
            Func<DraggedItems<X>, DragEventArgs, bool>? validate = null, 
            Func<DraggedItems<X>, DragEventArgs, bool>? canCopy = null,
            Action<DraggedItems<X>, int, bool, DragEventArgs>? dropOverride = null,
            bool insideOnly = false, bool canDropInside = false)
        {
            // Registers a converting drop: X items from the payload become Y items placed in the
            // collection returned by targetFinder.
            var dropAction = DropTarget.AddDropType<DraggedItems<X>>();
            dropAction.SetIsValidDataPredicate((source, e) =>
                SourceCollection != null && (validate?.Invoke(source, e) ?? true));
            // Unlike the first overload, copying is allowed unless canCopy says otherwise.
            dropAction.SetCanCopyPredicate((source, e) => canCopy?.Invoke(source, e) ?? true);
            dropAction.SetOnDataEnteredAction((_, e) => UpdateDropIndex(e, insideOnly, canDropInside));
            dropAction.SetOnDataLeftAction((_, e) => ResetDropIndex(insideOnly, canDropInside));
            dropAction.SetOnDataDraggedAction((_, e) => UpdateDropIndex(e, insideOnly, canDropInside));
            dropAction.SetOnDataDroppedAction((source, e) =>
            {
                if (dropOverride != null)
                {
                    // The override replaces the built-in transfer but still gets the computed
                    // index and inside flag.
                    dropOverride(source, _dropIndex, _dropInside, e);
                }
                else
                {
                    // Copy is taken from the effect negotiated for this drop; when it is set, null
                    // is passed instead of the payload's source collection.
                    var copy = ((e.Effects & DragDropEffects.Copy) == DragDropEffects.Copy);
                    DragDropTransfer.Move(copy ? null : source.SourceCollection, source.Items,
                        targetFinder(SourceCollection), _ => convert(source.Items, e), _dropIndex,
                        copy);
                }

                ResetDropIndex(insideOnly, canDropInside);
            });
        }

        protected void AddDropType<X>(Action<DraggedTreeItemsCollection<X>, int, bool, DragEventArgs> drop, Func<DraggedTreeItemsCollection<X>, DragEventArgs, bool> validate, bool insideOnly = false, bool canDropInside = false) where X : IDragDropTreeCollection<X>, IIdentifiable
        {
            // Tree payloads are handed to the caller's drop delegate; this class only tracks the
            // index and indicator.
            var dropAction = DropTarget.AddDropType<DraggedTreeItemsCollection<X>>();
            dropAction.SetIsValidDataPredicate((source, e) => SourceCollection != null && (validate?.Invoke(source, e) ?? true));
            dropAction.SetOnDataEnteredAction((source, e) => UpdateDropIndex(e, insideOnly, canDropInside));
            dropAction.SetOnDataLeftAction((source, e) => ResetDropIndex(insideOnly, canDropInside));
            dropAction.SetOnDataDraggedAction((source, e) => UpdateDropIndex(e, insideOnly, canDropInside));
            dropAction.SetOnDataDroppedAction((source, e) =>
            {
                drop(source, _dropIndex, _dropInside, e);
                ResetDropIndex(insideOnly, canDropInside);
            });
        }

        /// <summary>
        /// The multi-selection list is only replaced when more than one item may be selected, but
        /// the single selected item is always set. It becomes null when items is empty.
        /// </summary>
        private void UpdateSelection(IEnumerable<T> items)
        {
            if (SelectionMode != SelectionMode.Single)
            {
                SelectedListItems?.Clear();
                SelectedListItems?.AddRange(items);
            }

            // Example: dropping nothing sets SelectedListItem to null through FirstOrDefault.
            SetCurrentValue(SelectedListItemProperty, items.FirstOrDefault());
        }

        /// <summary>
        /// Adds a drop type that allows dragging files from the web.
        /// </summary>
        protected void AddWebDropType(Action<FileInfo[], int, bool> onDataDropped, Func<FileInfo[], DragEventArgs, bool> isValid, bool canDropInside = false)
        {
            // Need to reset drop index when leaving since OnDataEntered will not be fired!
            var dropAction = DropTarget.AddWebMediaDrop();
            // No entered action is registered here, so _dropIndex is first computed on the first
            // dragged event.
            dropAction.SetIsValidDataPredicate(isValid);
            // Leaving only clears the indicator; _dropIndex keeps its last value until the next
            // drag-over recomputes it.
            dropAction.SetOnDataLeftAction((_, _) => this.ResetDropIndicator());
            dropAction.SetOnDataDraggedAction((_, e) => UpdateDropIndex(e, false, canDropInside));
            dropAction.SetOnDataDroppedAction((source, _) =>
            {
                this.ResetDropIndicator();
                // The callback gets the index from the last drag-over; the drop fields are not
                // reset afterwards.
                onDataDropped(source, _dropIndex, _dropInside);
            });
        }

        /// <summary>
        /// Adds a drop type that allows dragging files from within the application.
        /// </summary>
        protected void AddFileDrop(Action<FileInfo[], int, bool>? drop, Action<FileInfo[], DragEventArgs>? onDrag = null, Func<FileInfo[], DragEventArgs, bool>? validate = null, bool canDropInside = false)
        {
            // Need to reset drop index when leaving since OnDataEntered will not be fired!
            var dropAction = DropTarget.AddFileDrop();
            // Files are accepted when no validate delegate is given.
            dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);
            dropAction.SetOnDataEnteredAction((source, e) => onDrag?.Invoke(source, e));
            dropAction.SetOnDataLeftAction((_, _) => this.ResetDropIndicator());
            dropAction.SetOnDataDraggedAction((source, e) =>
            {
                // A supplied onDrag replaces the built-in index update, so _dropIndex changes
                // during the drag only if that callback calls UpdateDropIndex.
                if (onDrag != null)
                    onDrag(source, e);
                else
                    UpdateDropIndex(e, false, canDropInside);
            });
            dropAction.SetOnDataDroppedAction((source, _) =>
            {
                this.ResetDropIndicator();
                // drop may be null, in which case the files are dropped with no effect beyond
                // clearing the indicator.
                drop?.Invoke(source, _dropIndex, _dropInside);
            });
        }

        protected void AddRemoteFileDrop(Action<IRemoteFile, int, bool>? drop, Action<IRemoteFile, DragEventArgs>? onDrag = null, Func<IRemoteFile, DragEventArgs, bool>? validate = null, bool canDropInside = false)
        {
            // Need to reset drop index when leaving since OnDataEntered will not be fired!
            var dropAction = DropTarget.AddDropType<IRemoteFile>();
            dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);
            dropAction.SetOnDataEnteredAction((source, e) => onDrag?.Invoke(source, e));
            dropAction.SetOnDataLeftAction((_, _) => this.ResetDropIndicator());
            dropAction.SetOnDataDraggedAction((source, e) =>
            {
                if (onDrag != null)
                    onDrag(source, e);
                else
                    UpdateDropIndex(e, false, canDropInside);
            });
            dropAction.SetOnDataDroppedAction((source, _) =>
            {
                this.ResetDropIndicator();
                drop?.Invoke(source, _dropIndex, _dropInside);
            });
        }

        protected void AddCustomDrop<C>(Action<DraggedItems<C>> drop, Action<DraggedItems<C>, DragEventArgs>? onDrag = null, Func<DraggedItems<C>, DragEventArgs, bool>? validate = null)
        {
            // Custom drops get no index tracking: the indicator is only cleared, and drop receives
            // just the dragged items.
            var dropAction = DropTarget.AddDropType<DraggedItems<C>>();
            dropAction.SetIsValidDataPredicate((source, e) => validate?.Invoke(source, e) ?? true);
            dropAction.SetOnDataEnteredAction((source, e) => onDrag?.Invoke(source, e));
            dropAction.SetOnDataLeftAction((_, _) => this.ResetDropIndicator());
            dropAction.SetOnDataDraggedAction((source, e) => onDrag?.Invoke(source, e));
            dropAction.SetOnDataDroppedAction((source, e) =>
            {
                this.ResetDropIndicator();
                drop?.Invoke(source);
            });
        }
        
        // Make sure we prevent the generic dragging when interacting with things such as scrollbar!
        // However controls such as the custom SEO that reroute some events to the parent control
        // need to be exempted, example should be added to the exemption type list when needed!
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Collects the listed control types among the visual parents of the pressed element; a
            // press inside any of them must not start an item drag.
            var result = ((e.OriginalSource as DependencyObject))
                ?.FindAllVisualParents(typeof(CheckBox),
                    typeof(Button), typeof(Slider), typeof(IntegerUpDown), typeof(FloatUpDown), typeof(DoubleUpDown), typeof(ColorPicker),
                    typeof(ScrollBar), typeof(CloseButton),
                    typeof(ToggleButton), typeof(RepeatButton),
                    typeof(TimeSliceTextBox), typeof(PlaceholderTextBox));
            _mouseDownPos = (Vector2<double>)e.GetPosition(this);
            // Arming requires four things: the press is not in an excluded control, no
            // EditableTextBlock is editing, no ColorPicker is open, and the press hits a
            // ListBoxItem.
            _canStartDrag = result?.Any() != true
                            && !(this.FindVisualChildren<EditableTextBlock>().Any(b => b.IsInEditMode))
                            && !(this.FindVisualChildren<ColorPicker>().Any(b => b.IsOpen))
                            && VisualTreeHelper.HitTest(this, e.GetPosition(this))
                                ?.VisualHit.FindVisualParent<ListBoxItem>() != null;
            base.OnPreviewMouseLeftButtonDown(e);
        }

        // Even when we didn't start a drag yet, make sure releasing the mouse disables dragging.
        // Just in case if we have e.g. two SEOInputs next to each other in a list and drag up, just to release
        // the mouse regularly over the other input before OnPreviewMousePreviewMouseMove started any dragging;
        // This leaves dragging enabled and starts dragging with the next mouse move even though it is the other input.
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // Disarms on every release, so a drag can only start from the press that armed it.
            _canStartDrag = false;
            base.OnPreviewMouseLeftButtonUp(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            // The drag starts only while the left button is still down, the pointer has moved past
            // the threshold from the press point, and CanDrag agrees.
            if (_canStartDrag && e.LeftButton == MouseButtonState.Pressed 
                              && e.CanDrag(this, _mouseDownPos) && CanDrag())
            {
                // Hit-tests the press point, not the current one, so the dragged item is the one
                // first pressed even after the pointer has moved onto a neighbour.
                var itemUnderMouse = VisualTreeHelper.HitTest(this, (Point)_mouseDownPos)?.VisualHit?.FindVisualParent<ListBoxItem>();
                if (itemUnderMouse?.DataContext is not T draggedItem)
                    return;

                // Pressing a selected item drags the whole selection; pressing an unselected item
                // drags only that item.
                var items = (SelectedListItems?.Any() == true && SelectedListItems.Contains(draggedItem))
                    ? SelectedListItems
                    : draggedItem.ToEnumerable();

                // Items are sorted by list position so the payload follows display order, not the
                // order of selection; the offset is the press point relative to the item.
                StartDrag(items.OrderBy(i => Items.IndexOf(i)).ToArray(),
                    CreateDragVisual(draggedItem, items), DragDropEffects.Copy | DragDropEffects.Move,
                    (Vector2<double>)TranslatePoint((Point)_mouseDownPos, itemUnderMouse));

                // Disarm and mark handled so the list box does not also treat this move as a
                // selection drag.
                _canStartDrag = false;
                e.Handled = true;
            }

            base.OnPreviewMouseMove(e);
        }

        protected override void OnPreviewDragOver(DragEventArgs e)
        {
            if (DragAutoScroll)
            {
                var sv = this.FindVisualChildren<ScrollViewer>().FirstOrDefault();

                // With no ScrollViewer the method returns before calling the base handler.
                if (sv == null)
                    return;

                // Example: with ActualHeight 400, a pointer at y 350 is past 340, so each
                // drag-over scrolls down by 20; y 30 scrolls up by 20.
                const double s_autoScrollMargin = 60d;
                var pos = e.GetPosition(this).Y;
                double dist = 20;

                if (pos < s_autoScrollMargin)
                    sv.ScrollToVerticalOffset(sv.VerticalOffset - dist);
                else if (pos > (ActualHeight - s_autoScrollMargin))
                    sv.ScrollToVerticalOffset(sv.VerticalOffset + dist);
            }

            base.OnPreviewDragOver(e);
        }

        protected virtual void StartDrag(IEnumerable<T> items, Visual dragVisual, DragDropEffects effects, Vector2<double> offset)
        {
            // The payload records SourceCollection as its origin, which drop targets read back as
            // the source collection.
            DragSource.StartDrag(new DraggedItems<T>(SourceCollection, items.ToArray()), dragVisual, effects, offset);
        }

        protected void UpdateDropIndex(DragEventArgs e, bool insideOnly = false, bool canDropInside = false)
        {
            // Recomputes the index and drop fields and then redraws the indicator; drag-entered
            // and drag-over events call this.
            _dropIndex = FindDropIndex(e, insideOnly, canDropInside);
            UpdateDropIndicator(insideOnly, canDropInside);
        }

        protected void ResetDropIndex(bool insideOnly = false, bool canDropInside = false)
        {
            // Clears every field FindDropIndex writes, so a stale target cannot reach the next
            // drag.
            _dropIndex = -1;
            _dropInside = false;
            _dropTargetItem = null;
            _dropTargetVisual = null;
            _foundDropTarget = false;
            ClearDropIndicator(insideOnly, canDropInside);
        }

        private void ClearDropIndicator(bool insideOnly, bool canDropInside)
        {
            OnClearDropIndicator(insideOnly, canDropInside);
        }

        /// <summary>
        /// Subclasses can override the clear step; the default calls ResetDropIndicator on this
        /// list.
        /// </summary>
        protected virtual void OnClearDropIndicator(bool insideOnly, bool canDropInside)
        {
            this.ResetDropIndicator();
        }

        private void UpdateDropIndicator(bool insideOnly, bool canDropInside)
        {
            // Clearing always runs before the update hook, so subclasses overriding both get them
            // in that order on every drag-over.
            ClearDropIndicator(insideOnly, canDropInside);
            
            OnUpdateDropIndicator(insideOnly, canDropInside, _dropIndex, _dropTargetItem, _dropInside);
        }

        protected virtual void OnUpdateDropIndicator(bool insideOnly, bool canDropInside, int dropIndex, T? dropTargetItem, bool dropInside)
        {
            // Passes the current target visual from the field into the overload below.
            OnUpdateDropIndicator(insideOnly, canDropInside, dropIndex, dropTargetItem, dropInside, _dropTargetVisual);
        }

        /// <summary>
        /// The parameter _dropTargetVisual shadows the field of the same name, so this body uses
        /// whatever visual the caller passes.
        /// </summary>
        protected virtual void OnUpdateDropIndicator(bool insideOnly, bool canDropInside, int dropIndex, T? dropTargetItem, bool dropInside, ListBoxItem? _dropTargetVisual)
        {
            // -1 when there is no target item or no collection.
            var targetItemIndex = (dropTargetItem != null && SourceCollection != null ? SourceCollection.IndexOf(dropTargetItem) : -1);

            if (_dropTargetVisual != null)
            {
                // The indicator goes on the target item; inside placement is forced when
                // insideOnly is set or an inside drop is active.
                _dropTargetVisual.ShowDropIndicator(
                    GetAdornerPosition(dropIndex, targetItemIndex, insideOnly || (canDropInside && dropInside)), 0);
            }
        }

        /// <summary>
        /// Chooses where the indicator sits on the target item.
        /// </summary>
        private AdornerPosition GetAdornerPosition(int dropIndex, int targetItemIndex, bool insideOnly)
        {
            if (insideOnly)
                return AdornerPosition.Inside;
            // For the fallback last item the indicator always goes at its bottom, matching an
            // append.
            if (!_foundDropTarget)
                return AdornerPosition.Bottom;

            // True when the index is unset or greater than the target's index, that is, the drop
            // was moved past the item.
            var isBeforeTarget = dropIndex < 0 || dropIndex > targetItemIndex;
            switch (CollectionDirection)
            {
                // Example: target index 3, drop index 4: Descending shows Top and Ascending shows
                // Bottom, because the displayed order is reversed.
                case ListSortDirection.Descending:
                    if (isBeforeTarget)
                        return AdornerPosition.Top;
                    else
                        return AdornerPosition.Bottom;
                default:
                    if (isBeforeTarget)
                        return AdornerPosition.Bottom;
                    else
                        return AdornerPosition.Top;
            }
        }

        #endregion
    }
}
