/*
 * Holds one anchor point of a Bezier path with its two control points, and keeps them together
 * when the point is moved or scaled. Every change goes through the Position and ControlPosition
 * setters, which raise a property-change notification and an undo/redo notification carrying the
 * old and new values. The constructor registers each new point with the undo/redo manager. Two
 * persistence formats are supported: flat x/y attributes through XmlReader/XmlWriter, and an
 * "RVPoint" XElement whose attributes hold whole serialized points.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class BezierPathPoint : IXElementSerializable, IRVUndoRedoable
    {
        private Point _position;
        /// <summary>
        /// Holds two entries: index 0 is written as "behindControlPoint" and index 1 as
        /// "frontControlPoint". Point is a struct, so code that assigns ControlPosition[i].X
        /// changes the array in place without going through the setter.
        /// </summary>
        private Point[] _controlPosition;

        public Point Position
        {
            get { return _position; }
            set
            {
                object oldValue = _position;
                _position = value;
                OnPropertyChanged("Position", oldValue, _position);
            }
        }

        public Point[] ControlPosition
        {
            get { return _controlPosition; }
            set
            {
                // Only the array reference is kept as the old value, so the previous coordinates
                // survive only if callers pass a new array instead of editing this one; Move and
                // Scale both build fresh arrays, which leaves the old one intact.
                object oldValue = _controlPosition;
                _controlPosition = value;
                OnPropertyChanged("ControlPosition", oldValue, _controlPosition);
            }
        }

        #region

        // Constructor
        public BezierPathPoint()
            : this(new Point(0, 0))
        {
            // ne rien faire d'autre.
        }

        // Constructor
        public BezierPathPoint(Point position)
        {
            // Both control points start on the anchor itself, so the point starts with no handle
            // offset; registration with the undo/redo manager comes after these initial
            // assignments.
            Position = position;
            ControlPosition = new[] { position, position };

            RVUndoRedoManager.Register(this);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shifts the anchor and both control points by the same delta, so the handles keep their
        /// offsets from the anchor. For example, an anchor at (10, 20) with deltaX 5 and deltaY -5
        /// ends at (15, 15), and a control at (12, 20) ends at (17, 15). Each setter fires once,
        /// Position first.
        /// </summary>
        public void Move(double deltaX, double deltaY)
        {
            Point position = _position;
            position.X += deltaX;
            position.Y += deltaY;
            Position = position;

            Point[] controlPosition = new[]
            {
                new Point
                {
                    X = ControlPosition[0].X + deltaX,
                    Y = ControlPosition[0].Y + deltaY
                },
                new Point
                {
                    X = ControlPosition[1].X + deltaX,
                    Y = ControlPosition[1].Y + deltaY
                }
            };

            ControlPosition = controlPosition;
        }

        /// <summary>
        /// Scales the anchor and controls about topLeft, then adds the delta unscaled. With topLeft
        /// (0, 0), scaleX 2, scaleY 0.5 and delta (1, 1), an anchor at (10, 20) becomes (20, 10)
        /// and then (21, 11); a scale of 0 collapses the point onto topLeft plus the delta.
        /// </summary>
        public void Scale(Point topLeft, double scaleX, double scaleY, double deltaX, double deltaY)
        {
            Point position = new Point
            {
                X = topLeft.X + (_position.X - topLeft.X) * scaleX,
                Y = topLeft.Y + (_position.Y - topLeft.Y) * scaleY,
            };
            position.X += deltaX;
            position.Y += deltaY;
            Position = position;

            Point[] controlPosition = new[]
            {
                new Point
                {
                    X = topLeft.X + (ControlPosition[0].X - topLeft.X) * scaleX,
                    Y = topLeft.Y + (ControlPosition[0].Y - topLeft.Y) * scaleY
                },
                new Point
                {
                    X = topLeft.X + (ControlPosition[1].X - topLeft.X) * scaleX,
                    Y = topLeft.Y + (ControlPosition[1].Y - topLeft.Y) * scaleY,
                }
            };
            controlPosition[0].X += deltaX;
            controlPosition[0].Y += deltaY;
            controlPosition[1].X += deltaX;
            controlPosition[1].Y += deltaY;
            ControlPosition = controlPosition;
        }

        #endregion


        public event PropertyChangedEventHandler PropertyChanged;
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;
        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        /// <summary>
        /// Raises PropertyChanged first, then the undo/redo event; either one is skipped when it
        /// has no handler.
        /// </summary>
        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }

            if (UndoRedoPropertyChanged != null)
            {
                RVUndoRedoPropertyChangedEventArg arg = new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName);
                UndoRedoPropertyChanged(this, arg);
            }
        }

        public void FreezeUndoRedoProperty(string propertyName)
        {

        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {

        }

        #region XmlPersistable Members

        /// <summary>
        /// Writes the position field and the control array elements directly, so loading this
        /// format raises neither notification.
        /// </summary>
        public void ReadXmlAttributes(XmlReader reader)
        {
            _position.X = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("x"));
            _position.Y = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("y"));

            ControlPosition[0].X = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("control1x"));
            ControlPosition[0].Y = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("control1y"));

            ControlPosition[1].X = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("control2x"));
            ControlPosition[1].Y = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("control2y"));
        }

        /// <summary>
        /// Attributes land on whatever element the writer has open; the caller starts and ends it.
        /// </summary>
        public void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("x", RVSerializerHelper.Serialize(Position.X));
            writer.WriteAttributeString("y", RVSerializerHelper.Serialize(Position.Y));

            writer.WriteAttributeString("control1x", RVSerializerHelper.Serialize(ControlPosition[0].X));
            writer.WriteAttributeString("control1y", RVSerializerHelper.Serialize(ControlPosition[0].Y));

            writer.WriteAttributeString("control2x", RVSerializerHelper.Serialize(ControlPosition[1].X));
            writer.WriteAttributeString("control2y", RVSerializerHelper.Serialize(ControlPosition[1].Y));
        }

        #endregion

        #region IXElementSerializable Methods

        public string GetXElementName()
        {
            return "RVPoint";
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());
            node.SetAttributeValue("point", RVSerializerHelper.Serialize(Position));
            node.SetAttributeValue("behindControlPoint", RVSerializerHelper.Serialize(ControlPosition[0]));
            node.SetAttributeValue("frontControlPoint", RVSerializerHelper.Serialize(ControlPosition[1]));
            return node;
        }

        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Position must be read first: a missing control attribute defaults to the just-read
            // position, so an element holding only "point" puts both controls on the anchor. The
            // control elements are replaced inside the existing array, so only the Position
            // assignment raises notifications.
            Position = RVSerializerHelper.DeserializePoint(node.Attribute("point", "{0, 0}"));
            ControlPosition[0] = RVSerializerHelper.DeserializePoint(node.Attribute("behindControlPoint", RVSerializerHelper.Serialize(Position)));
            ControlPosition[1] = RVSerializerHelper.DeserializePoint(node.Attribute("frontControlPoint", RVSerializerHelper.Serialize(Position)));
        }

        #endregion
    }
}
