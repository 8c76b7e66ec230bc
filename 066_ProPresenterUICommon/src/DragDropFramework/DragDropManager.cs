/*
 * Adds drag-and-drop to WPF elements through four attached properties. Setting a behaviour
 * registers the element with it and hooks the preview mouse or drag events; advisors are only
 * stored here, for behaviours to read. A left press over a draggable item is kept in shared static
 * state. A later move on the same element, past the system drag distance, clears that state and
 * runs the drag. The drag asks the behaviour for data and effects, runs WPF's blocking DoDragDrop,
 * reports the outcome, then tells the window's scope.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace ProPresenter.UI.Common.DragDropFramework
{
    /// <summary>
    /// Attaches drag-and-drop to controls: a behaviour (how the control's items are found) and an
    /// advisor (its owner, who supplies and takes the data) for each drag source and drop target.
    /// A drag starts when the pointer moves past the system's drag distance over a draggable item.
    /// </summary>
    public static class DragDropManager
    {
        public static readonly DependencyProperty DragSourceAdvisorProperty = DependencyProperty.RegisterAttached(
            "DragSourceAdvisor", typeof(IDragSourceAdvisor), typeof(DragDropManager));

        public static readonly DependencyProperty DropTargetAdvisorProperty = DependencyProperty.RegisterAttached(
            "DropTargetAdvisor", typeof(IDropTargetAdvisor), typeof(DragDropManager));

        public static readonly DependencyProperty DragSourceBehaviourProperty = DependencyProperty.RegisterAttached(
            "DragSourceBehaviour", typeof(IDragSourceBehaviour), typeof(DragDropManager), new PropertyMetadata(OnDragSourceBehaviourChanged));

        public static readonly DependencyProperty DropTargetBehaviorProperty = DependencyProperty.RegisterAttached(
            "DropTargetBehavior", typeof(IDropTargetBehaviour), typeof(DragDropManager), new PropertyMetadata(OnDropTargetBehaviorChanged));

        /// <summary>The key under which a window's resources hold the <see cref="DragDropScope"/> told when drags end.</summary>
        private const string ScopeResourceKey = "WindowScope";

        /// <summary>
        /// The press that may turn into a drag, and the element it happened on. These fields are
        /// static and shared by every source, so only one drag can be pending at a time. A release
        /// on any registered source clears both.
        /// </summary>
        private static DragDropMouseEventArgs _pendingDrag;
        private static FrameworkElement _pendingSource;

        public static IDragSourceAdvisor GetDragSourceAdvisor(DependencyObject element)
        {
            return (IDragSourceAdvisor)element.GetValue(DragSourceAdvisorProperty);
        }

        public static void SetDragSourceAdvisor(DependencyObject element, IDragSourceAdvisor advisor)
        {
            element.SetValue(DragSourceAdvisorProperty, advisor);
        }

        public static IDropTargetAdvisor GetDropTargetAdvisor(DependencyObject element)
        {
            return (IDropTargetAdvisor)element.GetValue(DropTargetAdvisorProperty);
        }

        public static void SetDropTargetAdvisor(DependencyObject element, IDropTargetAdvisor advisor)
        {
            element.SetValue(DropTargetAdvisorProperty, advisor);
        }

        public static IDragSourceBehaviour GetDragSourceBehaviour(DependencyObject element)
        {
            return (IDragSourceBehaviour)element.GetValue(DragSourceBehaviourProperty);
        }

        public static void SetDragSourceBehaviour(DependencyObject element, IDragSourceBehaviour behaviour)
        {
            element.SetValue(DragSourceBehaviourProperty, behaviour);
        }

        public static IDropTargetBehaviour GetDropTargetBehavior(DependencyObject element)
        {
            return (IDropTargetBehaviour)element.GetValue(DropTargetBehaviorProperty);
        }

        public static void SetDropTargetBehavior(DependencyObject element, IDropTargetBehaviour behaviour)
        {
            element.SetValue(DropTargetBehaviorProperty, behaviour);
        }

        /// <summary>
        /// Runs whenever the behaviour is set, replaced or cleared. The old behaviour is
        /// unregistered and its handlers removed before the new one is hooked, so an element never
        /// carries two sets of handlers. Elements that are not FrameworkElements are ignored.
        /// Because handlers are hooked only here, setting an advisor without a behaviour makes
        /// nothing draggable.
        /// </summary>
        private static void OnDragSourceBehaviourChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var source = d as FrameworkElement;
            if (source == null)
                return;

            var oldBehaviour = e.OldValue as IDragSourceBehaviour;
            if (oldBehaviour != null)
            {
                oldBehaviour.UnregisterDragSource(source);
                source.PreviewMouseLeftButtonDown -= DragSource_PreviewMouseLeftButtonDown;
                source.PreviewMouseMove -= DragSource_PreviewMouseMove;
                source.PreviewMouseLeftButtonUp -= DragSource_PreviewMouseLeftButtonUp;
            }

            var newBehaviour = e.NewValue as IDragSourceBehaviour;
            if (newBehaviour != null)
            {
                newBehaviour.RegisterDragSource(source);
                source.PreviewMouseLeftButtonDown += DragSource_PreviewMouseLeftButtonDown;
                source.PreviewMouseMove += DragSource_PreviewMouseMove;
                source.PreviewMouseLeftButtonUp += DragSource_PreviewMouseLeftButtonUp;
            }
        }

        /// <summary>
        /// Swaps behaviours the same way as for drag sources. Setting one also turns AllowDrop on,
        /// but clearing it leaves AllowDrop as it was.
        /// </summary>
        private static void OnDropTargetBehaviorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var target = d as FrameworkElement;
            if (target == null)
                return;

            var oldBehaviour = e.OldValue as IDropTargetBehaviour;
            if (oldBehaviour != null)
            {
                oldBehaviour.UnregisterDropTarget(target);
                target.PreviewDragOver -= DropTarget_PreviewDragOver;
                target.PreviewDrop -= DropTarget_PreviewDrop;
            }

            var newBehaviour = e.NewValue as IDropTargetBehaviour;
            if (newBehaviour != null)
            {
                newBehaviour.RegisterDropTarget(target);
                target.AllowDrop = true;
                target.PreviewDragOver += DropTarget_PreviewDragOver;
                target.PreviewDrop += DropTarget_PreviewDrop;
            }
        }

        /// <summary>
        /// Only records the press; nothing starts until the pointer moves. The event is left
        /// unhandled, so ordinary clicks and selection still reach the control.
        /// </summary>
        private static void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var source = (FrameworkElement)sender;
            var args = new DragDropMouseEventArgs(e, source);
            IDragSourceBehaviour behaviour = GetDragSourceBehaviour(source);
            if (behaviour != null && behaviour.IsDraggable(args))
            {
                _pendingDrag = args;
                _pendingSource = source;
            }
        }

        /// <summary>
        /// A release before the drag distance is crossed cancels the pending drag.
        /// </summary>
        private static void DragSource_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            _pendingDrag = null;
            _pendingSource = null;
        }

        /// <summary>
        /// Ignores moves over another element, and moves with the left button up. The drag starts
        /// when either axis reaches its system minimum. With minimums of 4 by 4, a move of (3, 2)
        /// from the start point does nothing, while (5, 0) or (0, 4) starts the drag.
        /// </summary>
        private static void DragSource_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var source = (FrameworkElement)sender;
            if (_pendingDrag == null || _pendingSource != source || e.LeftButton != MouseButtonState.Pressed)
                return;

            Vector moved = e.GetPosition(source) - _pendingDrag.DragStartPoint;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            // The pending state is cleared before the drag runs, so later moves cannot start a
            // second drag from the same press.
            DragDropMouseEventArgs args = _pendingDrag;
            _pendingDrag = null;
            _pendingSource = null;
            DoDrag(source, args);
        }

        /// <summary>
        /// Returns without dragging if the advisor gives no data object, or one whose Data is null.
        /// DoDragDrop does not return until the drop completes or is cancelled, so FinishDrag and
        /// the scope are told the final effects. The scope is looked up through resources from the
        /// source upward, under the WindowScope key.
        /// </summary>
        private static void DoDrag(FrameworkElement source, DragDropMouseEventArgs args)
        {
            IDragSourceBehaviour behaviour = GetDragSourceBehaviour(source);
            behaviour.GetDraggedElement(args);
            RVDataObject dragged = behaviour.GetDraggedData(args);
            if (dragged == null || dragged.Data == null)
                return;

            DragDropEffects allowedEffects = behaviour.GetSupportedEffects(args);
            var data = dragged.DraggedData;
            behaviour.StartDrag(data, allowedEffects);
            DragDropEffects finalEffects = DragDrop.DoDragDrop(source, data, allowedEffects);
            behaviour.FinishDrag(finalEffects);

            var scope = source.TryFindResource(ScopeResourceKey) as DragDropScope;
            if (scope != null)
                scope.OnDragDropEnded();
        }

        private static void DropTarget_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Always marks the event handled, so no later handler overrides the effect set here.
            // Data the behaviour rejects shows the no-drop effect. OnDragOver runs only after the
            // effects are set for valid data.
            IDropTargetBehaviour behaviour = GetDropTargetBehavior((DependencyObject)sender);
            if (behaviour.IsValidDataObject(e.Data))
            {
                e.Effects = behaviour.GetEffects(e.Data);
                behaviour.OnDragOver(e);
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Only drops the behaviour accepts are handled; any other drop goes on routing to other
        /// handlers.
        /// </summary>
        private static void DropTarget_PreviewDrop(object sender, DragEventArgs e)
        {
            IDropTargetBehaviour behaviour = GetDropTargetBehavior((DependencyObject)sender);
            if (behaviour.IsValidDataObject(e.Data))
            {
                behaviour.OnDropCompleted(e);
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Kept in a window's resources (key "WindowScope"): tells the window when a drag started
    /// inside it has ended.
    /// </summary>
    public class DragDropScope
    {
        /// <summary>
        /// Raised after each drag started from a source that finds this scope, whatever the
        /// outcome, including a cancel.
        /// </summary>
        public event EventHandler DragDropEnded;

        /// <summary>
        /// Internal so that only the drag code in this assembly can raise the event.
        /// </summary>
        internal void OnDragDropEnded()
        {
            EventHandler handler = DragDropEnded;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
