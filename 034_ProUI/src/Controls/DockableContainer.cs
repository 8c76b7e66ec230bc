/*
 * Hosts one child element that can either sit in this element's own visual tree (docked) or move
 * into a separate chromed window (undocked), with IsOpen deciding whether either form is shown.
 * Changes to Child, IsDocked and IsOpen each go through a static property callback into an
 * instance method, and all of them end in UpdateVisibility, which picks between showing this
 * element and showing the window. The window is built lazily on first use and reused after that:
 * closing it only hides it and clears IsOpen. Content that implements IDialogDockableContent can
 * flip the dock state itself through its ToggleDock event.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;

namespace Pro.UI.Controls
{
    [ContentProperty("Child")]
    public class DockableContainer : FrameworkElement
    {
        /// <summary>
        /// Created on first read of BreakoutWindow; HideBreakout checks IsValueCreated so that
        /// hiding never builds a window that was never shown.
        /// </summary>
        private readonly Lazy<ChromedWindow> _breakoutWindow;

        public static readonly DependencyProperty ChildProperty = DependencyProperty.Register(nameof(Child), 
                                                                                              typeof(UIElement), 
                                                                                              typeof(DockableContainer), 
                                                                                              new FrameworkPropertyMetadata(OnChildChanged));

        public static readonly DependencyProperty IsDockedProperty = DependencyProperty.Register(nameof(IsDocked), 
                                                                                                 typeof(bool), 
                                                                                                 typeof(DockableContainer), 
                                                                                                 new FrameworkPropertyMetadata(true, OnIsDockedChanged));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(nameof(IsOpen), 
                                                                                                typeof(bool), 
                                                                                                typeof(DockableContainer), 
                                                                                                new FrameworkPropertyMetadata(false, OnIsOpenChanged));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(nameof(Title), 
                                                                                              typeof(string), 
                                                                                              typeof(DockableContainer), 
                                                                                              new FrameworkPropertyMetadata(string.Empty));

        public UIElement Child
        {
            get => (UIElement)GetValue(ChildProperty);
            set => SetValue(ChildProperty, value);
        }

        public bool IsDocked
        {
            get => (bool)GetValue(IsDockedProperty);
            set => SetValue(IsDockedProperty, value);
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        /// <summary>
        /// The child counts as a visual child only while docked; when undocked it belongs to the
        /// breakout window instead, so reporting it here would give it two parents.
        /// </summary>
        protected override int VisualChildrenCount => Child is null || !IsDocked ? 0 : 1;

        private ChromedWindow BreakoutWindow => _breakoutWindow.Value;


        private static void OnIsDockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockableContainer)d).IsDockedChanged((bool)e.NewValue);
        }

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockableContainer)d).UpdateVisibility();
        }

        private static void OnChildChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockableContainer)d).OnChildChanged(e.OldValue as UIElement, e.NewValue as UIElement);
        }

        public DockableContainer()
        {
            // The window's title follows this element's Title through a binding, and its Closing
            // handler turns a close into IsOpen = false instead of destroying the window.
            _breakoutWindow = new Lazy<ChromedWindow>(() =>
            {
                var window = new ChromedWindow
                {
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };

                window.SetBinding(Window.TitleProperty, new Binding(nameof(Title)) { Source = this });

                window.SetChildOf(WindowAttachedTo.MainWindow);

                window.Closing += OnBreakoutWindowClosing;

                return window;
            });

            // With the default IsOpen of false this collapses the element from the start, and
            // HideBreakout returns early because no window exists yet.
            UpdateVisibility();
        }

        public void ToggleDock()
        {
            // Sets the property through SetValue, so OnIsDockedChanged runs and moves the child
            // between the two hosts.
            SetValue(IsDockedProperty, !IsDocked);
        }

        /// <summary>
        /// The index is not checked: while docked the child is returned for any index, which
        /// matches VisualChildrenCount of at most one.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            if (!IsDocked)
                return null;

            return Child;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // The child is measured and arranged only while it is a visual child of this element;
            // when undocked the window lays it out.
            if (IsDocked)
                Child?.Measure(availableSize);

            return base.MeasureOverride(availableSize);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            if (IsDocked)
                Child?.Arrange(new Rect(finalSize));

            return base.ArrangeOverride(finalSize);
        }

        private void IsDockedChanged(bool isDocked)
        {
            // Order matters in both branches: the child is first detached from its old host
            // (window content cleared, or visual child removed) and only then attached to the new
            // one, because a UIElement can have only one visual parent.
            if (isDocked)
            {
                BreakoutWindow.Content = null;

                if (Child is not null)
                {
                    AddVisualChild(Child);
                }
            }
            else
            {
                if (Child is not null)
                {
                    RemoveVisualChild(Child);
                }

                BreakoutWindow.Content = Child;
            }

            UpdateVisibility();

            // The number of visual children has just changed, so layout is redone to measure and
            // arrange the child that was added, or drop the one that was removed.
            InvalidateMeasure();
            InvalidateArrange();
        }

        private void UpdateVisibility()
        {
            // Open and undocked shows the window but leaves this element's own Visibility as it
            // was; open and docked hides the window and shows this element; closed hides both.
            if (IsOpen)
            {
                if (!IsDocked)
                {
                    ShowBreakout();
                }
                else
                {
                    HideBreakout();
                    Visibility = Visibility.Visible;
                }
            }
            else
            {
                HideBreakout();
                Visibility = Visibility.Collapsed;
            }
        }

        private void ShowBreakout()
        {
            // When the window is already visible nothing is copied, so size limits changed while
            // it is shown are only picked up the next time it is shown.
            if (BreakoutWindow.IsVisible)
                return;

            // The window takes the same size limits as this element, so the content is held to the
            // same bounds in both hosts.
            BreakoutWindow.MinWidth = MinWidth;
            BreakoutWindow.MaxWidth = MaxWidth;
            BreakoutWindow.MinHeight = MinHeight;
            BreakoutWindow.MaxHeight = MaxHeight;

            BreakoutWindow.Show();
        }

        private void HideBreakout()
        {
            if (!_breakoutWindow.IsValueCreated || !BreakoutWindow.IsVisible)
                return;

            BreakoutWindow.Hide();
        }

        /// <summary>
        /// The ToggleDock subscription moves from the old child to the new one, so only the current
        /// child can toggle docking and a replaced child keeps no handler on this element.
        /// </summary>
        private void OnChildChanged(UIElement oldChild, UIElement newChild)
        {
            if (oldChild is IDialogDockableContent oldDialog)
            {
                oldDialog.ToggleDock -= ToggleDock;
            }

            if (newChild is IDialogDockableContent newDialog)
            {
                newDialog.ToggleDock += ToggleDock;
            }

            // While docked the swap happens in this element's visual tree; while undocked the new
            // child simply replaces the window content, which also creates the window if it does
            // not exist yet.
            if (IsDocked)
            {
                if (oldChild is not null)
                {
                    RemoveVisualChild(oldChild);
                }

                if (newChild is not null)
                {
                    AddVisualChild(newChild);
                }
            }
            else
            {
                BreakoutWindow.Content = newChild;
            }
        }
        private void OnBreakoutWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the window object alive for reuse; clearing IsOpen then runs
            // UpdateVisibility, which hides the window and collapses this element.
            e.Cancel = true;

            IsOpen = false;
        }
    }
}
