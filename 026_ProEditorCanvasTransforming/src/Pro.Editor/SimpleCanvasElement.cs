/*
 * Keeps an editor element's position, size and rotation in fields and raises change notifications
 * through SetValue. Whenever any of the three changes, the SetValue callback also announces
 * SnapBounds. Derived classes supply the parent, lock, hidden, aspect-lock and z-order state, and
 * may override the virtual capabilities. Handle data lives in a protected collection that is
 * exposed publicly only through a read-only wrapper set up in the constructor. Edit mode starts
 * through OnEnterEditMode and ends in OnDeselected.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Handles;
using Pro.Editor.Canvas.Transforming;

namespace Pro.Editor
{
    /// <summary>
    /// An element of the editor canvas that keeps its own position, size and rotation. Derived
    /// elements add what they draw; the editor reads the virtual members to offer handles, edit
    /// mode and children.
    /// </summary>
    public abstract class SimpleCanvasElement : LinkedNotifyPropertyChangedBase, ICanvasElement
    {
        private Vector2<double> _position;
        private Vector2<double> _size;
        private Angle<double> _rotation;
        private bool _isEditModeActive;

        /// <summary>
        /// Raised when what the element draws changed.
        /// </summary>
        public event Action? VisualInvalidated;

        public virtual Vector2<double> Position
        {
            get => _position;
            // SnapBounds is computed from Position and Size and has no field of its own, so this
            // callback raises its change.
            set => SetValue(nameof(Position), ref _position, value, (_, _) => OnPropertyChanged(nameof(SnapBounds)));
        }

        public virtual Vector2<double> Size
        {
            get => _size;
            // Derived classes get the old and new size through OnSizeChanged before SnapBounds is
            // announced. Position and Rotation have no such hook.
            set => SetValue(nameof(Size), ref _size, value, (o, n) =>
            {
                OnSizeChanged(o, n);
                OnPropertyChanged(nameof(SnapBounds));
            });
        }

        public virtual Angle<double> Rotation
        {
            get => _rotation;
            set => SetValue(nameof(Rotation), ref _rotation, value, (_, _) => OnPropertyChanged(nameof(SnapBounds)));
        }

        public abstract ICanvasElement? CanvasParent { get; }
        public abstract bool IsLocked { get; set; }
        public abstract bool IsHidden { get; set; }
        public virtual bool IsSelectable => true;
        public abstract bool IsAspectRatioLocked { get; set; }
        public virtual bool IsAspectRatioLockForced => false;
        public abstract int ZOrder { get; set; }

        /// <summary>
        /// The bounds snapping measures against: the unrotated box.
        /// </summary>
        public virtual Rect<double> SnapBounds => new Rect<double>(Position, Size);
        public virtual Color HandleColor => Colors.DodgerBlue;
        public virtual HandleLocation SupportedCanvasHandles => HandleLocation.All;
        public virtual bool SupportsRotation => true;

        public virtual bool SupportsEditMode => false;
        public virtual bool IsEditModeActive
        {
            get => _isEditModeActive;
            // Only the element itself or a derived class sets edit mode, as OnEnterEditMode and
            // OnDeselected do.
            protected set => SetValue(nameof(IsEditModeActive), ref _isEditModeActive, value);
        }
        public virtual bool MaskWhileEditing => true;

        /// <summary>
        /// These are null by default, so a plain element offers no children and no popovers.
        /// </summary>
        public virtual ImmutableObservableCollection<ICanvasElement>? CanvasChildren => null;
        public virtual ImmutableObservableCollection<UIElement>? CustomChildren => null;
        public virtual ChildVisibilityMode ChildVisibilityMode => ChildVisibilityMode.InParentCenter;
        public virtual ImmutableObservableCollection<IPopover>? Popovers => null;

        /// <summary>
        /// Data of the handles the element adds to the canvas handles.
        /// </summary>
        protected ConcurrentObservableCollection<IHandleData> CustomHandlesCollection { get; } = [];
        public ImmutableObservableCollection<IHandleData> CustomHandles { get; }

        protected SimpleCanvasElement()
        {
            // CustomHandles is assigned once here and never replaced.
            CustomHandles = new ImmutableObservableCollection<IHandleData>(CustomHandlesCollection);
        }

        /// <summary>
        /// Edit mode turns on only when the element supports it and is not locked; otherwise the
        /// call changes nothing.
        /// </summary>
        public virtual void OnEnterEditMode(Vector2<double> point, double zoomFactor, bool isMaskForced)
        {
            if (SupportsEditMode && !IsLocked)
            {
                IsEditModeActive = true;
            }
        }

        /// <summary>
        /// Deselecting always ends edit mode, whether or not the element is locked.
        /// </summary>
        public virtual void OnDeselected()
        {
            IsEditModeActive = false;
        }

        /// <summary>
        /// The Size setter calls this with applySideEffects left at true. Derived classes override
        /// it to react to a resize.
        /// </summary>
        protected virtual void OnSizeChanged(Vector2<double> oldValue, Vector2<double> newValue, bool applySideEffects = true) { }

        /// <summary>
        /// Raises VisualInvalidated, and does nothing when no handler is attached.
        /// </summary>
        protected void OnVisualInvalidated() => VisualInvalidated?.Invoke();
    }
}
