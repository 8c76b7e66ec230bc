/*
 * Stores a drop shadow's colour, blur radius and offset (as a length and an angle), and reads and
 * writes them as one pipe-separated text value. Each new shadow copies the shared static defaults
 * through its own setters, and reading XML then overwrites those values. While the shadow is
 * registered through IsAdded, every setter that changes a value reports the old and new value to
 * the undo system.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Linq;
using System.Windows.Media;
using ProPresenter.BO.Common;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// The drop shadow of an element: colour, blur radius, and an offset given as a length and a
    /// rotation angle. Saved as one "radius|color|{x, y}" value. New shadows start from the
    /// defaults, which the last edited text shadow updates.
    /// </summary>
    public class RVShadow : INotifyPropertyChanged, IRVUndoRedoable
    {
        /// <summary>
        /// Shared by all shadows; changing these affects only shadows created or reset afterwards.
        /// </summary>
        public static Color DefaultColor = Color.FromArgb(255, 0, 0, 0);
        public static double DefaultLength = 5;
        public static double DefaultRadius = 5;
        public static double DefaultRotationAngle = 135;

        private Color _color;
        private double _length;
        private double _radius;
        private double _rotationAngle;
        private bool _isAdded;

        public RVShadow()
        {
            // Runs through the setters, but no listener is attached yet and the shadow is not
            // registered, so nothing is notified or recorded.
            SetCurrentShadowSetting();
        }

        public RVShadow(RVSerializerInfo si, XElement node)
            : this()
        {
            // Runs after the defaults are applied, so a value with too few parts leaves a default
            // shadow.
            ReadXElement(si, node);
        }

        public Color Color
        {
            get { return _color; }
            set { var old = _color; _color = value; OnPropertyChanged("Color", old, value); }
        }

        public double Length
        {
            get { return _length; }
            set { var old = _length; _length = value; OnPropertyChanged("Length", old, value); }
        }

        public double Radius
        {
            get { return _radius; }
            set { var old = _radius; _radius = value; OnPropertyChanged("Radius", old, value); }
        }

        public double RotationAngle
        {
            get { return _rotationAngle; }
            set { var old = _rotationAngle; _rotationAngle = value; OnPropertyChanged("RotationAngle", old, value); }
        }

        /// <summary>
        /// While true, the shadow is registered with RVUndoRedoManager and its changes are undoable.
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

        /// <summary>
        /// Takes the current defaults.
        /// </summary>
        public void SetCurrentShadowSetting()
        {
            // On a registered shadow, each changed value yields its own undo entry.
            Color = DefaultColor;
            Length = DefaultLength;
            Radius = DefaultRadius;
            RotationAngle = DefaultRotationAngle;
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            var node = new XElement("shadow");
            // The offset is written as a single part, built by RVSerializerHelper from the angle
            // and length.
            node.Value = string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}",
                RVSerializerHelper.Serialize(Radius), Color.Serialize(), RVSerializerHelper.SerializeShadowOffset(RotationAngle, Length));
            return node;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            string[] parts = node.Value.Split('|');
            // Fewer than three parts leaves the current values unchanged.
            if (parts.Length < 3)
                return;
            // Values go through the setters, so a registered shadow records each change for undo.
            Radius = RVSerializerHelper.DeserializeDouble(parts[0]);
            Color = RVSerializerHelper.DeserializeMediaColor(parts[1]);
            // Angle and length both come from the same third part, the offset that WriteXElement
            // writes.
            RotationAngle = RVSerializerHelper.DeserializeDouble(RVSerializerHelper.DeserializeShadowAngle(parts[2]));
            Length = RVSerializerHelper.DeserializeDouble(RVSerializerHelper.DeserializeShadowLength(parts[2]));
        }

        public override bool Equals(object obj)
        {
            var other = obj as RVShadow;
            // Compares all four values; registration state does not count.
            return other != null && other.Color == Color && other.Length == Length && other.Radius == Radius && other.RotationAngle == RotationAngle;
        }

        public override int GetHashCode()
        {
            // Uses the same four values as Equals, so equal shadows hash alike.
            return Color.GetHashCode() ^ Length.GetHashCode() ^ Radius.GetHashCode() ^ RotationAngle.GetHashCode();
        }

        #region INotifyPropertyChanged and undo

        public event PropertyChangedEventHandler PropertyChanged;
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // An undo event needs registration, a real change and a listener.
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
