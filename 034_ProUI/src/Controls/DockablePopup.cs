/*
 * Wraps an anchored popup so that its content can be popped out into a separate chromed window and
 * popped back in, with IsOpen deciding whether the popup or the window is showing. Toggling
 * IsDocked moves the content between the popup's Child and the window's Content and records a size
 * in _lastContentSize, which ShowBreakout applies to the window and HideBreakout applies back to
 * this popup's Width and Height. The window is created lazily, forwards key events to the main
 * window, and treats a close as setting IsOpen to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;

namespace Pro.UI.Controls
{
    using Popup = System.Windows.Controls.Primitives.Popup;

    public class DockablePopup : ProxyPopup<AnchoredPopup>
    {
        private readonly Lazy<Window> _breakoutWindow;
        /// <summary>
        /// Holds the size to carry across a dock change: the popup's size when popping out, and the
        /// window's actual size when popping in.
        /// </summary>
        private Vector2<double> _lastContentSize = new Vector2<double>(double.NaN);

        public static readonly DependencyProperty IsDockedProperty = DependencyProperty.Register(nameof(IsDocked),
                                                                                                  typeof(bool),
                                                                                                  typeof(DockablePopup),
                                                                                                  new FrameworkPropertyMetadata(true, OnIsDockedChanged));

        static DockablePopup()
        {
            // The inherited Child and IsOpen properties get new metadata here so that changes to
            // them also reach this class's handlers.
            ChildProperty.OverrideMetadata(typeof(DockablePopup), new FrameworkPropertyMetadata(null, OnChildChanged));

            IsOpenProperty.OverrideMetadata(typeof(DockablePopup), new FrameworkPropertyMetadata(false, OnIsOpenChanged));
        }

        public DockablePopup()
        {
            _breakoutWindow = new Lazy<Window>(() =>
            {
                var window = new ChromedWindow
                {
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };

                window.SetChildOf(WindowAttachedTo.MainWindow);

                // Key presses made while the breakout window has focus go to the main window, as
                // they would while the content sat in the popup.
                window.SetSendKeyEventsToMainWindow(true);

                window.Closing += OnBreakoutWindowClosing;

                return window;
            });
        }

        public bool IsDocked
        {
            get => (bool)GetValue(IsDockedProperty);
            set => SetValue(IsDockedProperty, value);
        }

        internal Window BreakoutWindow => _breakoutWindow.Value;

        private static void OnIsDockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockablePopup)d).IsDockedChanged((bool)e.NewValue);
        }

        private static void OnChildChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockablePopup)d).ChildChanged(e.OldValue as UIElement, e.NewValue as UIElement);
        }

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DockablePopup)d).IsOpenChanged();
        }

        public void ToggleDock()
        {
            SetValue(IsDockedProperty, !IsDocked);
        }

        /// <summary>
        /// Returns false only for Popup.IsOpenProperty and true for every other property;
        /// UpdateVisibility sets PopupControl.IsOpen itself.
        /// </summary>
        protected override bool AllowBind(DependencyProperty dp)
        {
            if (dp == Popup.IsOpenProperty)
                return false;

            return true;
        }

        private void IsDockedChanged(bool isDocked)
        {
            if (isDocked)
            {
                // pop in
                _lastContentSize.X = BreakoutWindow.ActualWidth;
                // The window's size is read before the content leaves it and before
                // UpdateVisibility hides it; HideBreakout then copies this size onto the popup, so
                // a window resized to 500 by 400 brings the popup back at 500 by 400.
                _lastContentSize.Y = BreakoutWindow.ActualHeight;

                var content = BreakoutWindow.Content as UIElement;
                BreakoutWindow.Content = null;
                Child = content;

                // Focus returns to the window that owns the popup, since the breakout window is
                // about to be hidden.
                PopupControl.ParentWindow?.Activate();
            }
            else
            {
                // pop out
                _lastContentSize.X = Pro.Common.Mathematics.DoubleExtensions.IsReal(Width) ? Width :
                    Child is FrameworkElement ? ((FrameworkElement)Child).ActualWidth : double.NaN;
                // An explicit size on this control wins, then the child's rendered size, else NaN;
                // for example Width NaN with a child 300 wide records 300 for X.
                _lastContentSize.Y = Pro.Common.Mathematics.DoubleExtensions.IsReal(Height) ? Height :
                    Child is FrameworkElement ? ((FrameworkElement)Child).ActualHeight : double.NaN;

                // Child is cleared before the content is given to the window so the element is
                // never in two parents at once.
                var content = Child;
                Child = null;
                BreakoutWindow.Content = content;
            }

            UpdateVisibility();
        }

        private void IsOpenChanged()
        {
            UpdateVisibility();
        }

        private void UpdateVisibility()
        {
            if (IsOpen)
            {
                if (!IsDocked)
                {
                    // The popup is closed before the window is shown, and in the docked branch the
                    // window is hidden before the popup opens, so at most one of the two shows the
                    // content at any time.
                    PopupControl.IsOpen = false;

                    ShowBreakout();

                }
                else
                {
                    HideBreakout();

                    PopupControl.IsOpen = true;
                }
            }
            else
            {
                HideBreakout();

                PopupControl.IsOpen = false;
            }
        }

        private void ShowBreakout()
        {
            if (BreakoutWindow.IsVisible)
                return;

            // The first time we are shown, need to set some stuff up
            if (BreakoutWindow.Visibility == Visibility.Collapsed)
            {
                // Before its first Show a WPF window has Visibility Collapsed, while Hide leaves
                // it Hidden, so the owner is set only on the first showing; it falls back to the
                // application's main window when the popup has no parent window.
                BreakoutWindow.Owner = PopupControl.ParentWindow ?? Application.Current?.MainWindow;
            }

            BreakoutWindow.MinWidth = MinWidth;
            BreakoutWindow.MaxWidth = MaxWidth;
            BreakoutWindow.MinHeight = MinHeight;
            BreakoutWindow.MaxHeight = MaxHeight;

            // Setting the window's Width and Height to the recorded size opens it at the size the
            // content had in the popup.
            BreakoutWindow.Width = _lastContentSize.X;
            BreakoutWindow.Height = _lastContentSize.Y;

            BreakoutWindow.Show();
        }

        private void HideBreakout()
        {
            if (!BreakoutWindow.IsVisible)
                return;

            BreakoutWindow.Hide();

            // Copying the recorded size back after each hide lets the popup reopen at the size the
            // window last had.
            Width = _lastContentSize.X;
            Height = _lastContentSize.Y;
        }

        private void OnBreakoutWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            // SetCurrentValue changes IsOpen without replacing a binding or local value on it, so
            // a bound IsOpen keeps working after the user closes the window.
            SetCurrentValue(IsOpenProperty, false);
        }

        /// <summary>
        /// Unlike the other handlers this one only moves the ToggleDock subscription to the new
        /// child; moving content between hosts is done in IsDockedChanged.
        /// </summary>
        internal void ChildChanged(UIElement oldChild, UIElement newChild)
        {
            if (oldChild is IDialogDockableContent oldDialog)
            {
                oldDialog.ToggleDock -= ToggleDock;
            }

           if (newChild is IDialogDockableContent newDialog)
            {
                newDialog.ToggleDock += ToggleDock;
            }
        }
    }
}
