/*
 * Holds an element's frame as float X, Y, Width and Height plus a depth Z, together with the
 * resolution those numbers refer to. Changing the resolution rescales X, Y, Width and Height
 * proportionally, so the frame keeps its place on the slide, while Z is left alone. Each
 * coordinate setter raises PropertyChanged. While the frame is registered through IsAdded, each
 * setter also raises an undo event carrying the old and new value. The frame round-trips through a
 * single invariant-culture text value that does not include the resolution.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// The frame of an element in pixels of the resolution it was laid out at (CurrentResolution),
    /// plus a depth Z. Saved as "{x y z width height}".
    /// </summary>
    public class RVRect3D : INotifyPropertyChanged, IRVUndoRedoable
    {
        private float _x;
        private float _y;
        private float _z;
        private float _width;
        private float _height;
        /// <summary>
        /// Defaults to an empty rectangle, meaning no known resolution; the first resolution set is
        /// then adopted without scaling.
        /// </summary>
        private RectangleF _currentResolution;
        /// <summary>
        /// Mirrors registration with RVUndoRedoManager and gates the undo events.
        /// </summary>
        private bool _isAdded;

        public RVRect3D()
        {
        }

        public RVRect3D(float x, float y, float width, float height)
            : this(x, y, 0f, width, height)
        {
        }

        public RVRect3D(float x, float y, float z, float width, float height)
        {
            _x = x;
            _y = y;
            _z = z;
            _width = width;
            _height = height;
        }

        /// <summary>
        /// Converts from a WPF rectangle, narrowing its double values to float.
        /// </summary>
        public RVRect3D(System.Windows.Rect rect)
            : this((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height)
        {
        }

        /// <summary>
        /// A frame laid out on a slide of the given size: the coordinates stay, and the slide size
        /// becomes the resolution they refer to.
        /// </summary>
        public RVRect3D(RVRect3D rect, RectangleF slideRect)
            : this(rect.X, rect.Y, rect.Z, rect.Width, rect.Height)
        {
            // Set directly, so the copied coordinates are taken as already being in slide pixels
            // and nothing is rescaled.
            _currentResolution = slideRect;
        }

        public RVRect3D(RVSerializerInfo si, XElement node)
        {
            // The resolution stays empty, so the next resolution set is adopted without scaling.
            ReadXElement(si, node);
        }

        public float X
        {
            get { return _x; }
            // Every set notifies, but an undo entry is recorded only when the value actually
            // changes.
            set { var old = _x; _x = value; OnPropertyChanged("X", old, value); }
        }

        public float Y
        {
            get { return _y; }
            set { var old = _y; _y = value; OnPropertyChanged("Y", old, value); }
        }

        public float Z
        {
            get { return _z; }
            set { var old = _z; _z = value; OnPropertyChanged("Z", old, value); }
        }

        public float Width
        {
            get { return _width; }
            set { var old = _width; _width = value; OnPropertyChanged("Width", old, value); }
        }

        public float Height
        {
            get { return _height; }
            set { var old = _height; _height = value; OnPropertyChanged("Height", old, value); }
        }

        public float Left
        {
            get { return X; }
        }

        public float Top
        {
            get { return Y; }
        }

        public PointF Location
        {
            get { return new PointF(X, Y); }
        }

        public System.Drawing.Size Size
        {
            // Width and height are rounded to whole pixels, e.g. 100.6 x 49.4 becomes 101 x 49.
            get { return System.Drawing.Size.Round(new SizeF(Width, Height)); }
        }

        /// <summary>
        /// The frame in whole pixels; setting it moves and resizes the frame.
        /// </summary>
        public Rectangle Bounds
        {
            get { return Rectangle.Round(new RectangleF(X, Y, Width, Height)); }
            set
            {
                // Each assignment goes through its own setter, so one Bounds change yields up to
                // four notifications and four separate undo entries.
                X = value.X;
                Y = value.Y;
                Width = value.Width;
                Height = value.Height;
            }
        }

        public System.Windows.Rect BoundsRect
        {
            // Negative sizes are clamped to 0 because a WPF Rect cannot hold a negative width or
            // height.
            get { return new System.Windows.Rect(X, Y, Math.Max(0f, Width), Math.Max(0f, Height)); }
        }

        /// <summary>
        /// The resolution the coordinates refer to. Setting it rescales the frame from the earlier
        /// resolution, when there is one.
        /// </summary>
        public RectangleF CurrentResolution
        {
            get { return _currentResolution; }
            // Always rescales; SetCurrentResolution with updateBounds false relabels the
            // resolution without moving the frame.
            set { UpdateCurrentResolution(value, true); }
        }

        public void SetCurrentResolution(int width, int height, bool updateBounds)
        {
            // Only width and height matter for scaling; the origin is fixed at 0,0.
            UpdateCurrentResolution(new RectangleF(0, 0, width, height), updateBounds);
        }

        private void UpdateCurrentResolution(RectangleF resolution, bool updateBounds)
        {
            // Setting the same resolution again leaves the frame untouched.
            if (_currentResolution == resolution)
                return;

            // RectangleF.IsEmpty is true for a zero or negative width or height, so this guard
            // also keeps the divisions below from dividing by zero.
            if (updateBounds && !_currentResolution.IsEmpty && !resolution.IsEmpty)
            {
                // Example: 100 x 50 at 0,0 on 1024 x 768 becomes 200 x 100 on 2048 x 1536.
                float scaleX = resolution.Width / _currentResolution.Width;
                float scaleY = resolution.Height / _currentResolution.Height;
                // Fields are scaled directly, so no per-coordinate notification or undo entry is
                // produced; Z is not scaled.
                _x *= scaleX;
                _width *= scaleX;
                _y *= scaleY;
                _height *= scaleY;
                // Sends one notification for the whole frame; because its old and new values are
                // both null, it never records an undo entry.
                OnPropertyChanged("Bounds", null, null);
            }

            // Stored even when no scaling happened, so later changes scale from this resolution.
            _currentResolution = resolution;
        }

        /// <summary>
        /// While true, the frame is registered with RVUndoRedoManager and its changes are undoable.
        /// </summary>
        public bool IsAdded
        {
            get { return _isAdded; }
            set
            {
                // Registers or unregisters on every assignment, even when the value is unchanged.
                _isAdded = value;
                if (_isAdded)
                    RVUndoRedoManager.Register(this);
                else
                    RVUndoRedoManager.Unregister(this);
            }
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            // The doubled braces write literal braces, e.g. "{10 20 0 100 50}"; the invariant
            // culture keeps the decimal separator a period.
            return new XElement("RVRect3D", string.Format(CultureInfo.InvariantCulture, "{{{0} {1} {2} {3} {4}}}", X, Y, Z, Width, Height));
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Strips the braces and surrounding spaces, then splits on spaces; repeated spaces
            // produce no empty parts.
            string[] parts = node.Value.Trim('{', '}', ' ').Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // A value with fewer than five numbers leaves the frame as it was, and extra numbers
            // are ignored. A non-numeric part makes float.Parse throw a FormatException.
            if (parts.Length < 5)
                return;
            // Fields are set directly, so reading raises no notifications or undo entries and
            // leaves the resolution unchanged.
            _x = float.Parse(parts[0], CultureInfo.InvariantCulture);
            _y = float.Parse(parts[1], CultureInfo.InvariantCulture);
            _z = float.Parse(parts[2], CultureInfo.InvariantCulture);
            _width = float.Parse(parts[3], CultureInfo.InvariantCulture);
            _height = float.Parse(parts[4], CultureInfo.InvariantCulture);
        }

        public override bool Equals(object obj)
        {
            var other = obj as RVRect3D;
            // The resolution is not compared, so equal numbers at different resolutions count as
            // equal.
            return other != null && other.X == X && other.Y == Y && other.Z == Z && other.Width == Width && other.Height == Height;
        }

        public override int GetHashCode()
        {
            // Uses the same five values as Equals, so equal frames hash alike.
            return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode() ^ Width.GetHashCode() ^ Height.GetHashCode();
        }

        #region INotifyPropertyChanged and undo

        public event PropertyChangedEventHandler PropertyChanged;
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // Views are notified on every set, even when the value did not change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // An undo event needs registration, a real change and a listener; object.Equals
            // compares the boxed values.
            if (_isAdded && !object.Equals(oldValue, newValue) && UndoRedoPropertyChanged != null)
            {
                UndoRedoPropertyChanged(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName));
            }
        }

        public void FreezeUndoRedoProperty(string propertyName)
        {
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }

        #endregion
    }
}
