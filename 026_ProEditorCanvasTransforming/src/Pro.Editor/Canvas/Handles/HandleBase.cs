using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Transforming;

namespace Pro.Editor.Canvas.Handles
{
    /// <summary>
    /// A handle on the editor canvas: drawn around its own origin, placed at <see cref="Location"/>
    /// in its parent's coordinates, dragged with the left mouse button. A click without a move is
    /// reported through <see cref="OnMouseClick"/>.
    /// </summary>
    public abstract class HandleBase : System.Windows.Controls.Control
    {
        private readonly TranslateTransform _translation = new();
        private Vector2<double> _location;
        private Vector2<double> _dragStart, _dragLast;
        private bool _isDragging;
        private bool _isSelected;

        protected HandleBase()
        {
            RenderTransform = _translation;
            Loaded += (_, _) => { OnUpdateLocation(); OnUpdateCursor(); };
        }

        /// <summary>
        /// Whether clicking the handle selects it.
        /// </summary>
        public virtual bool CanSelect => false;

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected == value) return;
                _isSelected = value;
                InvalidateVisual();
            }
        }

        /// <summary>
        /// The handles selected together with this one, which a drag moves alike.
        /// </summary>
        public IEnumerable<HandleBase>? SelectedHandles { get; set; }

        /// <summary>
        /// Scale of the canvas the handle lies on; handles draw at a constant screen size.
        /// </summary>
        public double LayoutScale { get; set; } = 1;

        /// <summary>
        /// The handle's position in its parent's coordinates.
        /// </summary>
        public Vector2<double> Location
        {
            get => _location;
            protected set
            {
                _location = value;
                _translation.X = value.X;
                _translation.Y = value.Y;
            }
        }

        /// <summary>
        /// Called by the owner when a property of the element changed; moves the handle if it
        /// depends on it.
        /// </summary>
        public void OnElementPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (DidHandleMove(e))
            {
                OnUpdateLocation();
                InvalidateVisual();
            }
        }

        protected virtual bool IsHandleActive() => IsSelected;

        /// <summary>
        /// Size and rotation of the element move every handle.
        /// </summary>
        protected virtual bool DidHandleMove(PropertyChangedEventArgs e) => e.PropertyName is "Size" or "Rotation";

        protected virtual ITooltipDataSource? OnDragStarted(out ITransform? activeTransform)
        {
            activeTransform = null;
            return null;
        }

        protected virtual void OnDragged(Vector2<double> startPoint, Vector2<double> lastPoint, Vector2<double> currentPoint) { }
        protected virtual void OnDragEnded() { }
        protected abstract void OnRenderHandle(DrawingContext dc);
        protected virtual void OnUpdateLocation() { }
        protected virtual void OnUpdateCursor() { }

        /// <summary>
        /// Starts a drag from the given press; a handle that can be selected becomes selected.
        /// </summary>
        protected virtual void OnMouseClick(MouseButtonEventArgs e)
        {
            if (CanSelect)
            {
                IsSelected = true;
            }

            _dragStart = _dragLast = GetParentPosition(e);
            _isDragging = CaptureMouse();
            if (_isDragging)
            {
                OnDragStarted(out _);
            }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ClickCount == 1)
            {
                OnMouseClick(e);
                e.Handled = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_isDragging) return;

            var current = GetParentPosition(e);
            OnDragged(_dragStart, _dragLast, current);
            _dragLast = current;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (!_isDragging) return;

            _isDragging = false;
            ReleaseMouseCapture();
            OnDragEnded();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            OnRenderHandle(drawingContext);
        }

        private Vector2<double> GetParentPosition(MouseEventArgs e)
            => e.GetPosition(VisualTreeHelper.GetParent(this) as IInputElement ?? this);
    }
}
