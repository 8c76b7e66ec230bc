/*
 * Drags a UI element while a floating snapshot of it follows the cursor. StartDragWindow hooks the
 * element's GiveFeedback and QueryContinueDrag events and opens a borderless topmost window
 * holding an image of the element. It then blocks in DragDrop.DoDragDrop, and during the drag
 * every QueryContinueDrag moves that window to the cursor position minus Offset. When DoDragDrop
 * returns, the window is closed, the handlers are removed and DraggedItem is cleared, so
 * DraggedItem must be set again before another drag.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.DragDropFramework;

namespace ProPresenter.UI.Plugin.Toolbar
{
    /// <summary>
    /// Heavily based off of <see cref="http://www.codeproject.com/Articles/37657/DragDrop-Framework-for-Windows-Presentation-Founda/"/>
    /// I'm honestly not sure why this is a class rather than a complete control.
    /// </summary>
    internal class RVDragHelper
    {
        #region Properties

        private UIElement _draggedItem;
        public UIElement DraggedItem
        {
            get { return _draggedItem; }
            set { _draggedItem = value; }
        }

        private Point _startPoint;
        public Point StartPoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        /// <summary>
        /// Distance from the window's top-left corner to the cursor, in device-independent units,
        /// subtracted on every reposition.
        /// </summary>
        private Point _offset;
        public Point Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }

        /// <summary>
        /// True only while StartDragWindow is inside DoDragDrop.
        /// </summary>
        private bool _isDragging;
        public bool IsDragging
        {
            get { return _isDragging; }
            set { _isDragging = value; }
        }

        #endregion

        #region Constructors

        public RVDragHelper()
        {
        }

        public RVDragHelper(UIElement itemToDrag)
        {
            _draggedItem = itemToDrag;
        }

        #endregion

        #region EventHandling
        /// <summary>
        /// Raised once the snapshot window's content is set and before its first positioning, so a
        /// handler can still adjust Offset.
        /// </summary>
        public event EventHandler DragVisualCreated;
        /// <summary>
        /// Raised from QueryContinueDrag whenever Escape is reported pressed, which can happen more
        /// than once per drag.
        /// </summary>
        public event EventHandler DragCancelled;
        #endregion

        private Window _dragdropWindow; // Dragging Window
        private Cursor _allOpsCursor;    // AllOps Mouse

        /// <summary>
        /// QueryContinueDrag fires repeatedly throughout the drag, which makes it the place where
        /// the window is kept under the cursor.
        /// </summary>
        private void DragSource_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // when using Arrow/Esc, we get the ContinueDrag event with KeyStates == None
            if (e.EscapePressed)
            {
                if (DragCancelled != null)
                    DragCancelled(this, new EventArgs());
            }
            UpdateWindowLocation();
        }

        #region Drag Drop Methods

        // The application can call this method from MouseMove and get window dragging
        public void StartDragWindow(MouseEventArgs e, DataObject data)
        {
            // setup some event handlers for drag type
            _draggedItem.GiveFeedback += DragSource_GiveFeedback;
            _draggedItem.QueryContinueDrag += DragSource_QueryContinueDrag;

            _isDragging = true;
            // setup the drag adorner.
            CreateDragDropWindow(_draggedItem);

            _dragdropWindow.Show();

            // Blocks until the drop completes or is cancelled, offering only the Move effect.
            DragDrop.DoDragDrop(_draggedItem, data, DragDropEffects.Move);

            DestroyDragDropWindow();
            _isDragging = false;
            _draggedItem.GiveFeedback -= DragSource_GiveFeedback;
            _draggedItem.QueryContinueDrag -= DragSource_QueryContinueDrag;
            _draggedItem = null;
        }

        private void CreateDragDropWindow(System.Windows.Media.Visual dragElement)
        {
            _dragdropWindow = new Window();
            _dragdropWindow.WindowStyle = WindowStyle.None;
            _dragdropWindow.AllowsTransparency = true;
            _dragdropWindow.AllowDrop = false;
            _dragdropWindow.Background = null;
            _dragdropWindow.IsHitTestVisible = false;
            _dragdropWindow.SizeToContent = SizeToContent.WidthAndHeight;
            _dragdropWindow.Topmost = true;
            _dragdropWindow.ShowInTaskbar = false;

            // Setup the AllowsTransparency Window to be a glass
            _dragdropWindow.SourceInitialized += new EventHandler((object sender, EventArgs args) =>
                {
                    PresentationSource source = PresentationSource.FromVisual(_dragdropWindow);

                    System.IntPtr handle = ((System.Windows.Interop.HwndSource)source).Handle;
                    int exStyle = DragDropWin32Helper.GetWindowLong(handle, DragDropWin32Helper.GWL_EXSTYLE);

                    DragDropWin32Helper.SetWindowLong(
                        handle, DragDropWin32Helper.GWL_EXSTYLE,
                        exStyle | DragDropWin32Helper.WS_EX_LAYERED | DragDropWin32Helper.WS_EX_TRANSPARENT);
                });

            // Create Image window to show
            var dragImage = new Image();
            
            // The casts require the dragged element to be a FrameworkElement; the image takes the
            // element's current rendered size.
            dragImage.Width = ((FrameworkElement)dragElement).ActualWidth;
            dragImage.Height = ((FrameworkElement)dragElement).ActualHeight;
            dragImage.Source = RVHelper.CaptureScreen(dragElement);

            _dragdropWindow.Content = dragImage;

            if (DragVisualCreated != null)
                DragVisualCreated(this, new EventArgs());

            UpdateWindowLocation();
        }

        private void DestroyDragDropWindow()
        {
            if (_dragdropWindow != null)
            {
                _dragdropWindow.Close();
                _dragdropWindow = null;
            }
        }

        private void UpdateWindowLocation()
        {
            DragDropWin32Helper.POINT dropPoint = new DragDropWin32Helper.POINT();

            if (_dragdropWindow != null)
            {
                // If the cursor position cannot be read, the window stays where it was.
                if (!DragDropWin32Helper.GetCursorPos(out dropPoint))
                    return;

                // GetCursorPos reports physical pixels, while Window.Left and Top use units of
                // 1/96 inch, so the position is divided by the screen DPI scale. For example, at
                // 144 DPI the scale is 1.5, so a cursor at (300, 150) maps to (200, 100), and with
                // Offset (20, 10) the window goes to (180, 90).
                Point dpi;
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    dpi = new Point(g.DpiX / 96, g.DpiY / 96);
                }

                _dragdropWindow.Left = dropPoint.X / (double)dpi.X - _offset.X;
                _dragdropWindow.Top = dropPoint.Y / (double)dpi.Y - _offset.Y;
            }
        }

        private void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Without a snapshot window, a custom cursor from an embedded resource is shown; it is
            // loaded once and cached in _allOpsCursor. With the window present, the default drag
            // cursors are only switched off.
            if (_dragdropWindow == null)
            {
                if (_allOpsCursor == null)
                {
                    // Use a custom cursor - you can create one from a .cur file via Visual Studio 
                    // by adding a cursor item to your project
                    System.Reflection.Assembly thisExe;
                    thisExe = System.Reflection.Assembly.GetExecutingAssembly();

                    using (System.IO.Stream file = thisExe.GetManifestResourceStream("SimplestDragDrop.DDIcon.cur"))
                    {
                        _allOpsCursor = new Cursor(file);
                    }
                }

                Mouse.SetCursor(_allOpsCursor);
                e.UseDefaultCursors = false;
                e.Handled = true;
            }
            else
            {
                e.UseDefaultCursors = false;
                e.Handled = true;
            }
        }

        #endregion
    }
}
