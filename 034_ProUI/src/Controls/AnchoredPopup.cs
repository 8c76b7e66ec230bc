using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using Pro.UI.Utility;
using Pro.Common;
using Pro.UI.Components;
using Pro.UI.DragDropHelper;
using Pro.Common.Win32;
using static Pro.Common.Mathematics.MathHelper;
using Pro.Common.Mathematics;
using Pro.UI.Controls.Windowing;
using System.Reflection;

namespace Pro.UI.Controls
{
    
    /// <summary>
    /// A custom implementation of a popup designed for specialized rendering needs.
    /// </summary>
    [ContentProperty("Child")]
    public class AnchoredPopup : FrameworkElement, IPopup
    {
        private const string BypassLayoutPoliciesPropertyName = "BypassLayoutPolicies";
        private static PropertyInfo _bypassLayoutPoliciesPropertyInfo;

        /// <summary>
        /// Both alignments default to Stretch here, so by default the popup is offset by
        /// HorizontalOffset and VerticalOffset rather than aligned to the target's edges.
        /// </summary>
        static AnchoredPopup()
        {
            // Looked up once through reflection, since the property is not public. When it is not
            // found, the field stays null and the constructor skips setting it.
            _bypassLayoutPoliciesPropertyInfo = typeof(FrameworkElement).GetProperty(BypassLayoutPoliciesPropertyName, BindingFlags.Instance | BindingFlags.NonPublic);
            HorizontalAlignmentProperty.OverrideMetadata(typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(HorizontalAlignment.Stretch, OnHorizontalAlignmentChanged));
            VerticalAlignmentProperty.OverrideMetadata(typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(VerticalAlignment.Stretch, OnVerticalAlignmentChanged));
        }

        public AnchoredPopup()
        {
            _bypassLayoutPoliciesPropertyInfo?.SetValue(this, true);
        }

        private static void OnHorizontalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AnchoredPopup)d).UpdatePosition();
        }

        private static void OnVerticalAlignmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AnchoredPopup)d).UpdatePosition();
        }

        /// <summary>
        /// Returns true when the popup rectangle is not fully inside the work area. The
        /// intersection then holds, per axis, the signed shift that brings the popup back inside.
        /// Example with a work area from 0 to 1000: a popup at X 950, width 200, overlaps 50, so
        /// Width becomes (200 - 50) * -1 = -150 and moves it left. At X -50, the overlap starts at
        /// 0 and is 150 wide, so Width becomes +50 and moves it right.
        /// </summary>
        private static bool IsOutsideScreen(out Rect<double> intersection, ref PopupPlacement a)
        {
            var popupRect = new Rect<double>(a.popupPosition, a.popupSize);
            // отвалилась ли дочка от своего гнезда, и если так
            bool isOutside;
            if (isOutside = !a.screenBounds.Contains(popupRect))
            {
                a.screenBounds.Intersects(popupRect, out intersection);
                // The sign depends on which edge was cut: a popup left of the overlap is pushed
                // right, otherwise left.
                intersection.Width  = (popupRect.Width  - intersection.Width)  * (popupRect.Left < intersection.Left ? 1 : -1);
                intersection.Height = (popupRect.Height - intersection.Height) * (popupRect.Top  < intersection.Top  ? 1 : -1);
                return isOutside;
            }
            // в противном случае
            intersection = Rect<double>.Empty;
            return isOutside;
        }

        /// <summary>
        /// Moves the popup by a off the target. If it then leaves the work area, it is shifted
        /// sideways to fit. If it still overflows vertically, it moves to the other side by -a + b.
        /// Example for Bottom: a target at Y 900, 30 high, with a 200 high popup gives Y 930, which
        /// overflows a 1000 high area, so Y becomes 930 - 30 - 200 = 700, above the target.
        /// </summary>
        private static void PlaceVertically(double a, double b, ref PopupPlacement c)
        {
            c.popupPosition.Y += a;
            if (IsOutsideScreen(out var overflow, ref c))
            {
                c.popupPosition.X += overflow.Width;
                // The 0.1 threshold keeps rounding residue from flipping the popup to the other
                // side.
                if (Abs(overflow.Height) > 0.1) c.popupPosition.Y += -a + b;
            }
        }

        /// <summary>
        /// Mirror of PlaceVertically along X: it shifts vertically to fit and flips sides only on a
        /// real horizontal overflow.
        /// </summary>
        private static void PlaceHorizontally(double a, double b, ref PopupPlacement c)
        {
            c.popupPosition.X += a;
            if (IsOutsideScreen(out var overflow, ref c))
            {
                c.popupPosition.Y += overflow.Height;
                if (Abs(overflow.Width) > 0.1) c.popupPosition.X += -a + b;
            }
        }

        private FrameworkElement _target;
        private object _anchoredItem;
        private PopupWindow _popupWindow;
        private bool _ignoreNextDeactivation;
        private bool _isDraggingContent;

        // Position of the last pushed popup window, so OnPositionChanged
        // doesn't send an identical SetWindowPos every time it repeats.
        // null = nothing pushed for the current open.
        private Vector2<int>? _lastAppliedPosition;

        /// <summary>
        /// Gets a reference to the <see cref="AnchoredPopup"/>'s target <see cref="FrameworkElement"/>.
        /// </summary>
        protected internal FrameworkElement Target
        {
            get { return _target; }
        }

        private nint _popupWindowHandle = nint.Zero;
        private nint _parentWindowHandle = nint.Zero;
        private Window _parentWindow;

        /// <summary>
        /// Gets a reference to the anchored popup's parent window.
        /// </summary>
        protected internal Window ParentWindow
        {
            get { return _parentWindow; }
        }

        #region Child DependencyProperty

        /// <summary>
        /// Gets/sets the <see cref="UIElement"/> to be displayed by the popup if not overriden by the
        /// implemeting class.
        /// </summary>
        public UIElement Child
        {
            get { return (UIElement)GetValue(ChildProperty); }
            set { SetValue(ChildProperty, value); }
        }

        public static readonly DependencyProperty ChildProperty =
            DependencyProperty.Register("Child",
                typeof(UIElement),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(null, OnChildChanged));

        private static void OnChildChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AnchoredPopup)d).ChildChanged(e.OldValue as UIElement, e.NewValue as UIElement);
        }

        #endregion

        #region AllowsTransparency DependencyProperty

        /// <summary>
        /// Gets/sets whether the popup surface allows transparency. This is a dependency property.
        /// </summary>
        public bool AllowsTransparency
        {
            get { return (bool)GetValue(AllowsTransparencyProperty); }
            set { SetValue(AllowsTransparencyProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="AllowsTransparency"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowsTransparencyProperty =
            DependencyProperty.Register("AllowsTransparency",
                typeof(bool),
                typeof(AnchoredPopup));

        #endregion

        #region HorizontalOffset DependencyProperty

        /// <summary>
        /// Gets/sets the horizontal offset of the popup in device-independent pixels. This is a dependency property.
        /// </summary>
        public double HorizontalOffset
        {
            get { return (double)GetValue(HorizontalOffsetProperty); }
            set { SetValue(HorizontalOffsetProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="HorizontalOffset"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty HorizontalOffsetProperty =
            DependencyProperty.Register("HorizontalOffset",
                typeof(double),
                typeof(AnchoredPopup));

        #endregion

        #region IsOpen DependencyProperty

        /// <summary>
        /// Gets/sets whether this instance is displaying content. This is a dependency property.
        /// </summary>
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="IsOpen"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen",
                typeof(bool),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(false,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnIsOpenChanged));

        private static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AnchoredPopup)d).IsOpenChanged((bool)e.NewValue);
        }

        #endregion

        #region Placement DependencyProperty

        /// <summary>
        /// Gets/sets the <see cref="PlacementMode"/> of this instance. This is a dependency property.
        /// </summary>
        public PlacementMode Placement
        {
            get { return (PlacementMode)GetValue(PlacementProperty); }
            set { SetValue(PlacementProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="Placement"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PlacementProperty =
            DependencyProperty.Register("Placement",
                typeof(PlacementMode),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(PlacementMode.Bottom));

        #endregion

        #region PlacementTarget DependencyProperty

        /// <summary>
        /// Gets/sets the placement target. This is a dependency property.
        /// </summary>
        public UIElement PlacementTarget
        {
            get { return (UIElement)GetValue(PlacementTargetProperty); }
            set { SetValue(PlacementTargetProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="PlacementTarget"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PlacementTargetProperty =
            DependencyProperty.Register("PlacementTarget",
                typeof(UIElement),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(null, OnPlacementTargetChanged));

        private static void OnPlacementTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((AnchoredPopup)d).PlacementTargetChanged((UIElement)e.NewValue);
        }

        #endregion

        #region StaysOpen DependencyProperty

        /// <summary>
        /// Gets/sets whether the popup automatically closes when it loses focus. This is a dependency property.
        /// </summary>
        public bool StaysOpen
        {
            get { return (bool)GetValue(StaysOpenProperty); }
            set { SetValue(StaysOpenProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="StaysOpen"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty StaysOpenProperty =
            DependencyProperty.Register("StaysOpen",
                typeof(bool),
                typeof(AnchoredPopup));

        #endregion

        #region VerticalOffset DependencyProperty

        /// <summary>
        /// Gets/sets the vertical offset of the popup in device-independent pixels. This is a dependency property.
        /// </summary>
        public double VerticalOffset
        {
            get { return (double)GetValue(VerticalOffsetProperty); }
            set { SetValue(VerticalOffsetProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="VerticalOffset"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VerticalOffsetProperty =
            DependencyProperty.Register("VerticalOffset",
                typeof(double),
                typeof(AnchoredPopup));

        #endregion

        #region ShowActivated DependencyProperty

        /// <summary>
        /// Gets/sets whether this <see cref="AnchoredPopup"/> is activated when displayed. This is a dependency
        /// property.
        /// </summary>
        public bool ShowActivated
        {
            get { return (bool)GetValue(ShowActivatedProperty); }
            set { SetValue(ShowActivatedProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="ShowActivated"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowActivatedProperty =
            DependencyProperty.Register("ShowActivated",
                typeof(bool),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(true));

        #endregion

        #region ActivateParentOnClose DependencyProperty

        /// <summary>
        /// Gets/sets whether to activate the parent window of the popup when it is closed. This is a dependency property.
        /// </summary>
        public bool ActivateParentOnClose
        {
            get { return (bool)GetValue(ActivateParentOnCloseProperty); }
            set { SetValue(ActivateParentOnCloseProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="ActivateParentOnClose"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ActivateParentOnCloseProperty =
            DependencyProperty.Register("ActivateParentOnClose",
                typeof(bool),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(true));

        #endregion

        #region SendKeyEventsToMainWindow DependencyProperty

        /// <summary>
        /// Gets/sets whether to send unhandled keystrokes on the keydown and keyup events to the owner window. This is a dependency property.
        /// </summary>
        /// <returns>
        /// true if unhandled keystrokes should be sent to the owner window, false otherwise. The default value is true.
        /// </returns>
        public bool SendKeyEventsToMainWindow
        {
            get { return (bool)GetValue(SendKeyEventsToMainWindowProperty); }
            set { SetValue(SendKeyEventsToMainWindowProperty, value); }
        }

        /// <summary>
        /// Identifies the <see cref="SendKeyEventsToMainWindow"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty SendKeyEventsToMainWindowProperty =
            DependencyProperty.Register("SendKeyEventsToMainWindow",
                typeof(bool),
                typeof(AnchoredPopup),
                new FrameworkPropertyMetadata(true));

        #endregion

        #region ShareParentSpace DependencyProperty

        /// <summary>
        /// Gets/sets whether to expand the parent window itself to give the
        /// popup room when it does not fit within the screen's work area.
        /// This is a dependency property.
        /// </summary>
        public bool ShareParentSpace
        {
            get { return (bool)GetValue(ShareParentSpaceProperty); }
            set { SetValue(ShareParentSpaceProperty, value); }
        }

        /// <summary>
        /// Identified the <see cref="ShareParentSpace"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShareParentSpaceProperty =
            DependencyProperty.Register("ShareParentSpace",
                typeof(bool),
                typeof(AnchoredPopup));

        #endregion

        /// <summary>
        /// Occurs when this <see cref="AnchoredPopup"/> closes.
        /// </summary>
        public event EventHandler Closed;

        /// <summary>
        /// Raises the <see cref="Closed"/> event.
        /// </summary>
        /// <param name="e">Information about the event.</param>
        protected virtual void OnClosed(EventArgs e)
        {
            if (Closed != null) Closed(this, e);
        }

        /// <summary>
        /// Occurs when this <see cref="AnchoredPopup"/> opens.
        /// </summary>
        public event EventHandler Opened;

        /// <summary>
        /// Raises the <see cref="Opened"/> event.
        /// </summary>
        /// <param name="e">Information about the event.</param>
        protected virtual void OnOpened(EventArgs e)
        {
            if (Opened != null) Opened(this, e);
        }

        /// <summary>
        /// Overridden to return an emty size.
        /// </summary>
        /// <param name="availableSize">Ignored.</param>
        /// <returns>An empty size.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // ensure that this instance does not take up space in the visual tree
            return Vector2<double>.Zero;
        }

        private void OnTargetUpdated()
        {
            // Detach from the previous parent window.
            if (_parentWindow != null)
            {
                // Handlers are removed from the previous window first, so a target change never
                // leaves two windows driving the position.
                _parentWindow.SizeChanged -= OnSizeChanged;
                _parentWindow.LocationChanged -= OnPositionChanged;
                _parentWindow.Closing -= OnWindowClosing;
            }

            // Falls back to searching up the visual tree when GetWindow finds no window.
            _parentWindow = _target == null
                ? null
                : Window.GetWindow (_target)
                  ?? _target
                        .FindVisualParent<Window> (true);

            if (_parentWindow != null)
            {
                _parentWindow.SizeChanged += OnSizeChanged;
                _parentWindow.LocationChanged += OnPositionChanged;
                _parentWindow.Closing += OnWindowClosing;
                // EnsureHandle creates the handle if needed, because UpdatePosition queries the
                // monitor and rectangle of this handle.
                _parentWindowHandle = new WindowInteropHelper(_parentWindow).EnsureHandle();
            }
            else
                _parentWindowHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Accept and Cancel close the popup. Handlers move from the old child to the new one, so a
        /// replaced child can no longer close it.
        /// </summary>
        private void ChildChanged(UIElement oldChild, UIElement newChild)
        {
            if (oldChild is FrameworkElement oldFrmChild)
            {
                RemoveLogicalChild(oldFrmChild);
                oldFrmChild.SizeChanged -= OnSizeChanged;
                if (oldFrmChild is IDialogContent oldDialog)
                {
                    oldDialog.Accept -= ClosePopup;
                    oldDialog.Cancel -= ClosePopup;
                }
                if (oldFrmChild is IStayOpenContent oldStayOpen)
                {
                    oldStayOpen.StayOpenRequested -= OnStayOpenRequested;
                }
            }

            if (newChild is FrameworkElement newFrmChild)
            {
                AddLogicalChild(newFrmChild);
                newFrmChild.SizeChanged += OnSizeChanged;
                if (newFrmChild is IDialogContent newDialog)
                {
                    newDialog.Accept += ClosePopup;
                    newDialog.Cancel += ClosePopup;
                }
                if (newFrmChild is IStayOpenContent newStayOpen)
                {
                    newStayOpen.StayOpenRequested += OnStayOpenRequested;
                }
            }
        }

        /// <summary>
        /// Occurs when the popup content asks it to stay open.
        /// </summary>
        private void OnStayOpenRequested()
        {
            // The next deactivation does not close the popup.
            _ignoreNextDeactivation = true;
        }

        /// <summary>
        /// Occurs when a drag begins. If it started inside the popup's own
        /// content, the popup stays open while the user points at another
        /// window during the drag.
        /// </summary>
        private void OnContentDragStarted(DependencyObject source)
        {
            // Cleared on every open and close, and again when the drag completes.
            _isDraggingContent = IsWithinChild (source);
        }

        /// <summary>
        /// Occurs when any drag ends, anywhere. Only a drag from this popup's
        /// content does anything: the close check skipped during the drag is
        /// queued here.
        /// </summary>
        private void OnContentDragCompleted(DragDropHelper.DragResult result)
        {
            if (!_isDraggingContent) return;
            _isDraggingContent = false;
            _popupWindow?.QueueCloseCheck ();
        }

        /// <summary>
        /// Gets whether a visual belongs to this popup's own content.
        /// </summary>
        private bool IsWithinChild(DependencyObject source)
        {
            // Walks visual parents only, and the walk stops at the first node that is not a
            // Visual.
            for (var node = source; node is Visual; node = VisualTreeHelper.GetParent (node))
            {
                if (node == Child) return true;
            }

            return false;
        }

        /// <summary>
        /// Drag handlers are removed before being re-added, so setting IsOpen to true twice never
        /// subscribes them twice.
        /// </summary>
        private void IsOpenChanged(bool isOpen)
        {
            _ignoreNextDeactivation = false;
            _isDraggingContent = false;
            _lastAppliedPosition = null;
            DragSource.DragStarted -= OnContentDragStarted;
            DragSource.DragCompleted -= OnContentDragCompleted;
            if(isOpen)
            {
                DragSource.DragStarted += OnContentDragStarted;
                DragSource.DragCompleted += OnContentDragCompleted;
            }
            // The popup window and its handle are created once and reused for every later open.
            if(_popupWindow == null)
            {
                _popupWindow = new PopupWindow(this);
                _popupWindowHandle = new WindowInteropHelper(_popupWindow).EnsureHandle();
            }

            if(isOpen)
            {
                // The data context is captured at open. UpdatePosition stops moving the popup once
                // the target's DataContext no longer matches it.
                _anchoredItem = _target?.DataContext;
                OnTargetUpdated();
                OnOpened(EventArgs.Empty);
                // Owner is set before Show, so the popup window shows with its owner already set.
                _popupWindow.Owner = _parentWindow;
                _popupWindow.Show();
                // initOpen forces SetWindowPos even when the position equals the cached one, and
                // it allows ShareParentSpace to resize the parent.
                UpdatePosition(initOpen: true);
                // when ShowActivated is false, opens in the foreground but doesn't get keyboard focus
                if(ShowActivated == false)
                {
                    WindowsFunctions.SetWindowPos(_popupWindowHandle, IntPtr.Zero, 0, 0, 0, 0, SWP.NOSIZE | SWP.NOMOVE | SWP.NOACTIVATE); // bring the window to the front, without activating it
                }
                else
                {
                    // Activation is deferred to Input priority and checks IsOpen again, because
                    // the popup may have been closed before the queued call runs.
                    Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(delegate
                    {
                        if(this.IsOpen == true)
                        {
                            _popupWindow.Activate();
                        }
                    }));
                }
            }
            else
            {
                // The hide runs asynchronously, so Closed is raised and the parent is activated
                // before the popup window is actually hidden.
                Dispatcher.InvokeAsync(new Action(delegate
                {
                    if (!this.IsOpen) _popupWindow.Hide();
                }));
                OnClosed(EventArgs.Empty);
                // activate parent window when the popup closes if possible
                if(ActivateParentOnClose)
                {
                    _parentWindow?.Activate();
                }
            }
        }

        /// <summary>
        /// The old target's handlers are detached before the new ones attach. Changing the target
        /// also re-resolves the parent window.
        /// </summary>
        private void PlacementTargetChanged(UIElement newTarget)
        {
            if(_target != null)
            {
                _target.SizeChanged -= OnSizeChanged;
                _target.LayoutUpdated -= OnLayoutUpdated;
            }

            _target = newTarget as FrameworkElement;
            _anchoredItem = _target?.DataContext;

            if(_target != null)
            {
                _target.SizeChanged += OnSizeChanged;
                _target.LayoutUpdated += OnLayoutUpdated;
            }

            OnTargetUpdated();
        }

        /// <summary>
        /// Occurs when the parent window closes.
        /// </summary>
        private void OnWindowClosing(object? sender, CancelEventArgs e)
        {
            // Focus goes to the owner or main window before closing, so it does not rest in the
            // popup being closed.
            if(IsOpen == true)
            {
                (_parentWindow?.Owner ?? Application.Current?.MainWindow)?.Focus();
                ClosePopup();
            }
        }

        private void ClosePopup()
        {
            SetCurrentValue(IsOpenProperty, false);
        }

        private void OnSizeChanged(object? sender, SizeChangedEventArgs e)
        {
            UpdatePosition();
        }

        private void OnLayoutUpdated(object? sender, EventArgs e)
        {
            UpdatePosition();
        }

        private void OnPositionChanged(object? sender, EventArgs e)
        {
            UpdatePosition();
        }

        /// <summary>
        /// Updates the <see cref="AnchoredPopup"/>'s position.
        /// </summary>
        protected virtual void UpdatePosition(bool initOpen = false)
        {
            // Positioning is skipped while closed, without a parent window, when the target has
            // left the parent's tree, or when the target now shows a different item.
            if (_popupWindow == null
             || _parentWindow == null
             || !IsOpen
             || !CanPositionAgainst(PlacementTarget, _parentWindow)
             || !StillRepresents(PlacementTarget, _anchoredItem))
            {
                return;
            }

            // The parent window's monitor decides the work area and DPI. With no monitor match,
            // the primary monitor is used.
            var monWin32Handle = WindowsFunctions.MonitorFromWindow (_parentWindowHandle, MONITOR.MONITOR_DEFAULTTOPRIMARY);
            var monInfo = MONITORINFO.Empty;
            WindowsFunctions.GetMonitorInfoW (monWin32Handle, ref monInfo);
            WindowsFunctions.GetDpiForMonitor (monWin32Handle, MDT.MDT_EFFECTIVE_DPI, out uint dpiX, out uint dpiY);
            // Effective DPI over 96 gives the device pixels per DIP. Example: 144 DPI gives 1.5,
            // so a 2880 pixel wide work area becomes 1920 DIPs.
            Vector2<double> dpiScaleFactor = new Vector2<double> (dpiX, dpiY) / 96.0;

            var placement = new PopupPlacement
            {
                screenBounds = monInfo.RcWork,
                popupSize = Child?.RenderSize ?? Vector2<double>.Zero
            };

            // hack fix to incorrect bounds returned on multiple monitors
            placement.screenBounds.Position = placement.screenBounds.Position.ComponentwiseQuotient (dpiScaleFactor);
            placement.screenBounds.Size = placement.screenBounds.Size.ComponentwiseQuotient (dpiScaleFactor);

            var targetSize     = (Vector2<double>)(Target?.RenderSize ?? Vector2<double>.Zero);
            // The target's offset inside the parent window, added below to the parent's screen
            // position converted to DIPs.
            var targetPosition = (Vector2<double>)(PlacementTarget?.TranslatePoint(Vector2<double>.Zero, _parentWindow) ?? Vector2<double>.Zero); //original position relative to Parent Window

            WindowsFunctions.GetWindowRect(this._parentWindowHandle, out var parentWindowRect);
            var parentWindowPosition = ((Rect<double>)parentWindowRect).TopLeft.ComponentwiseQuotient (dpiScaleFactor);
            var alignmentOffset      = new Vector2<double>
            (
                x: GetHorizontalOffset(placement.popupSize, targetSize),
                y: GetVerticalOffset  (placement.popupSize, targetSize)
            );

            // The start point is the target's top left plus the alignment offset. The Placement
            // switch then moves it to one side of the target.
            placement.popupPosition = parentWindowPosition + targetPosition + alignmentOffset;

            // Placement values other than these four leave the popup at the aligned start point.
            switch(Placement)
            {
                case PlacementMode.Bottom:
                    PlaceVertically( targetSize.Y,  -placement.popupSize.Y,  ref placement);
                    break;

                case PlacementMode.Top:
                    PlaceVertically(-placement.popupSize.Y, targetSize.Y,    ref placement);
                    break;

                case PlacementMode.Right:
                    PlaceHorizontally( targetSize.X,  -placement.popupSize.X,  ref placement);
                    break;

                case PlacementMode.Left:
                    PlaceHorizontally(-placement.popupSize.X, targetSize.X,    ref placement);
                    break;
            }

            // When the popup does not fit the monitor's work area on opening,
            // the parent window is resized or moved to make room for it.
            if (ShareParentSpace && initOpen && !placement.screenBounds.Contains (new Rect<double>(placement.popupPosition, placement.popupSize)))
            {
                var top = _parentWindow.Top;
                var left = _parentWindow.Left;
                var width = _parentWindow.Width;
                var height = _parentWindow.Height;

                switch (Placement)
                {
                    case PlacementMode.Bottom:
                        // bottom is the amount by which the parent plus the popup exceeds the work
                        // area height. The parent shrinks by that much, and when that would leave
                        // no height it moves up instead.
                        var bottom = _parentWindow.Top + _parentWindow.ActualHeight + placement.popupSize.Y - placement.screenBounds.Height;
                        var newHeight = _parentWindow.ActualHeight - bottom;
                        if (newHeight > 0)
                            height = newHeight;
                        else
                            top -= bottom;
                        break;
                    case PlacementMode.Top:
                        top = placement.popupSize.Y - _parentWindow.Top;
                        break;
                    case PlacementMode.Right:
                        // Same rule as Bottom along X: shrink the width, or move left when nothing
                        // would remain.
                        var right = _parentWindow.Left + _parentWindow.ActualWidth + placement.popupSize.X - placement.screenBounds.Width;
                        var newWidth = _parentWindow.ActualWidth - right;
                        if (newWidth > 0)
                            width = newWidth;
                        else
                            left -= right;
                        break;
                    case PlacementMode.Left:
                        left = placement.popupSize.X - _parentWindow.Left;
                        break;
                }

                _parentWindow.Top = top;
                _parentWindow.Left = left;
                _parentWindow.Width = width;
                _parentWindow.Height = height;
            }

            // Converted back to device pixels and rounded up, since SetWindowPos takes whole
            // pixels. Example: 100.2 DIPs at 1.5 gives 150.3, sent as 151.
            var physicalPosition = placement.popupPosition.ComponentwiseProduct (dpiScaleFactor).Ceiling ().Cast<int> ();
            // Repeated layout and move events that land on the same pixel do not send another
            // SetWindowPos.
            if (!initOpen && _lastAppliedPosition == physicalPosition) return;
            _lastAppliedPosition = physicalPosition;
            // Only the position is set. The size comes from the window's own layout, and neither
            // the z-order nor activation changes.
            WindowsFunctions.SetWindowPos
            (
                _popupWindowHandle,
                IntPtr.Zero,
                physicalPosition.X,
                physicalPosition.Y,
                0,
                0,
                SWP.NOSIZE | SWP.NOZORDER | SWP.NOACTIVATE
            );
        }

        /// <summary>
        /// Example for Center: a 100 wide target with a 60 wide popup gives 20, which centres the
        /// popup over the target.
        /// </summary>
        private double GetHorizontalOffset(Vector2<double> popupSize, Vector2<double> targetSize)
        {
            var targetWidth = targetSize.X;
            var popupWidth = popupSize.X;

            switch (HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                    return 0;
                case HorizontalAlignment.Center:
                    return (targetWidth - popupWidth) / 2;
                case HorizontalAlignment.Right:
                    return (targetWidth - popupWidth);
                case HorizontalAlignment.Stretch:
                    return HorizontalOffset;
                default:
                    throw new NotSupportedException();
            }
        }

        private double GetVerticalOffset(Vector2<double> popupSize, Vector2<double> targetSize)
        {
            var targetHeight = targetSize.Y;
            var popupHeight = popupSize.Y;

            switch (VerticalAlignment)
            {
                case VerticalAlignment.Top:
                    return 0;
                case VerticalAlignment.Center:
                    return (targetHeight - popupHeight) / 2;
                case VerticalAlignment.Bottom:
                    return (targetHeight - popupHeight);
                case VerticalAlignment.Stretch:
                    return VerticalOffset;
                default:
                    throw new NotSupportedException();
            }
        }

        HorizontalAlignment IPopup.HorizontalAlignment { get { return this.HorizontalAlignment; } set { this.HorizontalAlignment = value; } }

        VerticalAlignment IPopup.VerticalAlignment { get { return this.VerticalAlignment; } set { this.VerticalAlignment = value; } }

        double IPopup.Width { get { return this.Width; } set { this.Width = value; } }

        double IPopup.Height { get { return this.Height; } set { this.Height = value; } }

        double IPopup.MinWidth { get { return this.MinWidth; } set { this.MinWidth = value; } }

        double IPopup.MaxWidth { get { return this.MaxWidth; } set { this.MaxWidth = value; } }

        double IPopup.MinHeight { get { return this.MinHeight; } set { this.MinHeight = value; } }

        double IPopup.MaxHeight { get { return this.MaxHeight; } set { this.MaxHeight = value; } }

        /// <summary>
        /// Gets a reference to the <see cref="Window"/>'s private "_isClosing" field.
        /// </summary>
        [UnsafeAccessor(UnsafeAccessorKind.Field, Name = "_isClosing")]
        private static extern ref bool IsClosing(Window window);

        /// <summary>
        /// Gets whether a window is the window hosting an anchored popup.
        /// </summary>
        public static bool IsPopupWindow(Window window)
        {
            return window is PopupWindow;
        }

        /// <summary>
        /// Gets whether the popup can be positioned against an element: true
        /// when either side is missing or the element is a descendant of the
        /// ancestor.
        /// </summary>
        public static bool CanPositionAgainst(UIElement placementTarget, DependencyObject ancestor)
        {
            // A missing target or ancestor counts as positionable, so only a target detached from
            // the parent window blocks placement.
            return
                   placementTarget == null
                || ancestor == null
                || placementTarget.IsDescendantOf(ancestor);
        }

        /// <summary>
        /// Gets whether an element still represents the item the popup is anchored to.
        /// </summary>
        public static bool StillRepresents(UIElement placementTarget, object anchoredItem)
        {
            // An element that is not a FrameworkElement always counts as still representing the
            // item.
            return
                 !(placementTarget is FrameworkElement element)
                || element.DataContext == anchoredItem;
        }

        /// <summary>
        /// Borderless <see cref="Window"/> that hosts the popup's content.
        /// </summary>
        private sealed class PopupWindow : Window
        {
            private const string TemplateKey = "PopupWindowTemplate";

            private readonly AnchoredPopup _anchoredPopup;
            private bool _isWaitingForModal;
            private readonly LogicalParentLiftAdapter _contentAdapter = new LogicalParentLiftAdapter();

            public PopupWindow(AnchoredPopup anchoredPopup)
            {
                _anchoredPopup = anchoredPopup;
                Template = (ControlTemplate) ResourceProvider.GetResource(TemplateKey);
                Content = _contentAdapter;
                WindowStyle = WindowStyle.None;
                ResizeMode = ResizeMode.NoResize;
                ShowInTaskbar = false;
                WindowStartupLocation = WindowStartupLocation.Manual;
                Title = "POPUP_WINDOW";

                // Each axis whose size is not a real number is sized to content. When both Width
                // and Height are set, the window keeps the fixed size.
                var widthIsNaN = !_anchoredPopup.Width.IsReal();
                var heightIsNaN = !_anchoredPopup.Height.IsReal();

                if (widthIsNaN && heightIsNaN)
                {
                    SizeToContent = SizeToContent.WidthAndHeight;
                }
                else if (widthIsNaN)
                {
                    SizeToContent = SizeToContent.Width;
                }
                else if (heightIsNaN)
                {
                    SizeToContent = SizeToContent.Height;
                }

                // The popup's Child is shown through the adapter, bound two ways to Child.
                _contentAdapter.SetBinding(LogicalParentLiftAdapter.ContentProperty, new Binding
                {
                    Source = anchoredPopup,
                    Path = new PropertyPath(ChildProperty.Name),
                    Mode = BindingMode.TwoWay
                });

                SetupBinding(AllowsTransparencyProperty, AnchoredPopup.AllowsTransparencyProperty);
                SetupBinding(WidthProperty, AnchoredPopup.WidthProperty);
                SetupBinding(HeightProperty, AnchoredPopup.HeightProperty);
                SetupBinding(MinWidthProperty, AnchoredPopup.MinWidthProperty);
                SetupBinding(MaxWidthProperty, AnchoredPopup.MaxWidthProperty);
                SetupBinding(MinHeightProperty, AnchoredPopup.MinHeightProperty);
                SetupBinding(MaxHeightProperty, AnchoredPopup.MaxHeightProperty);
                SetupBinding(ShowActivatedProperty, AnchoredPopup.ShowActivatedProperty);
                SetupBinding(WindowHelper.SendKeyEventsToMainWindowProperty, AnchoredPopup.SendKeyEventsToMainWindowProperty);
            }

            private void SetupBinding(DependencyProperty windowDP, DependencyProperty popupDP)
            {
                this.SetBinding(windowDP, new Binding()
                {
                    Source = _anchoredPopup,
                    Path = new PropertyPath(popupDP.Name),
                    Mode = BindingMode.TwoWay
                });
            }

            /// <summary>
            /// Closing the popup window itself is always cancelled, so it can be reused. It asks
            /// the parent window to close instead, unless the parent is already closing, which
            /// keeps the two from closing each other in a loop.
            /// </summary>
            protected override void OnClosing(CancelEventArgs e)
            {
                e.Cancel = true;
                var parent = _anchoredPopup.ParentWindow;
                if (parent != null && !IsClosing(parent)) parent.Close();
            }

            protected override void OnActivated(EventArgs e)
            {
                _anchoredPopup.PopupActivated?.Invoke(_anchoredPopup, EventArgs.Empty);
            }

            protected override void OnDeactivated(EventArgs e)
            {
                // The check is queued rather than run here, so it sees the active window after the
                // switch.
                if (!_anchoredPopup.StaysOpen) QueueCloseCheck();
                _anchoredPopup.PopupDeactivated?.Invoke(_anchoredPopup, EventArgs.Empty);
            }

            /// <summary>
            /// Queues a check of whether the focus has left the popup, closing
            /// it if so.
            /// </summary>
            internal void QueueCloseCheck()
            {
                // Queued at Input priority. Each call reads its state only when it runs.
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(CloseIfFocusLeft));
            }

            private void CloseIfFocusLeft()
            {
                // The order matters: a stay-open request is used up by exactly one check, and a
                // drag started from the content postpones closing until the drag completes.
                if (_anchoredPopup.StaysOpen || !_anchoredPopup.IsOpen) return;
                if (_anchoredPopup._ignoreNextDeactivation)
                {
                    _anchoredPopup._ignoreNextDeactivation = false;
                    return;
                }
                if (_anchoredPopup._isDraggingContent) return;

                var ownedFocus = OwnsWindow(WindowsFunctions.GetActiveWindow());

                // While a modal window owned by the popup has focus, the popup neither closes nor
                // subscribes twice to the end of the modal state.
                if (ComponentDispatcher.IsThreadModal && ownedFocus)
                {
                    // The focus is in a modal window owned by the popup: the
                    // popup stays open and is activated again once the modal
                    // ends.
                    if (!_isWaitingForModal)
                    {
                        _isWaitingForModal = true;
                        ComponentDispatcher.LeaveThreadModal += OnLeaveThreadModal;
                    }
                    return;
                }

                // Closes only when the active window is neither the popup nor a window owned by
                // it, directly or further down the chain.
                if (!ownedFocus) _anchoredPopup.ClosePopup();
            }

            private void OnLeaveThreadModal(object sender, EventArgs e)
            {
                // One-shot handler: it removes itself, and once the modal ends it reactivates the
                // popup only if it is still open.
                ComponentDispatcher.LeaveThreadModal -= OnLeaveThreadModal;
                _isWaitingForModal = false;
                Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                {
                    if (_anchoredPopup.IsOpen) Activate();
                }));
            }

            /// <summary>
            /// Follows the GW_OWNER chain from the handle. It is false for a zero handle or before
            /// the popup window's handle exists.
            /// </summary>
            private bool OwnsWindow(IntPtr handle)
            {
                var self = _anchoredPopup._popupWindowHandle;
                if (self == IntPtr.Zero) return false;

                while (handle != IntPtr.Zero)
                {
                    if (handle == self) return true;
                    handle = WindowsFunctions.GetWindow(handle, GW.GW_OWNER);
                }

                return false;
            }

            protected override void OnKeyUp(KeyEventArgs e)
            {
                // Escape closes the popup on key release, and the event still reaches the base
                // handler.
                if (e.Key == Key.Escape) _anchoredPopup.ClosePopup();

                base.OnKeyUp(e);
            }
        }

        private struct PopupPlacement
        {
            public Vector2<double> popupPosition, popupSize;
            public Rect<double> screenBounds;
        }

        /// <summary>
        /// Occurs when the popup window is activated.
        /// </summary>
        public event EventHandler? PopupActivated;

        /// <summary>
        /// Occurs when the popup window is deactivated.
        /// </summary>
        public event EventHandler? PopupDeactivated;
    }
}
