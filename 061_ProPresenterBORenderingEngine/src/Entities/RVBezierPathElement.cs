/*
 * A shape element whose outline is a list of Bézier points. Its XML is the base shape's element
 * plus one array holding the points. Reading replaces the list with whatever that array holds, so
 * a write followed by a read gives back the same points in the same order.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// A shape drawn along a path of Bézier points (each with its control positions); the
    /// points are saved in a "points" array of "RVPoint" elements inside the shape's element.
    /// </summary>
    [DataContract]
    public class RVBezierPathElement : RVShape
    {
        public RVBezierPathElement()
        {
            // Starts empty, so both a new element and one read without a points array have a
            // usable list.
            Points = new ObservableCollection<BezierPathPoint>();
        }

        [DataMember]
        public ObservableCollection<BezierPathPoint> Points { get; private set; }

        public override string FriendlyTypeName
        {
            get { return "Path Element"; }
        }

        public override RVDisplayElementType Type
        {
            get { return RVDisplayElementType.BezierPath; }
        }

        public override string GetXElementName()
        {
            return "RVBezierPathElement";
        }

        public override object Clone()
        {
            // The copy comes from RVPro6Serializer.CloneProObject; the new ID keeps the clone
            // distinct from its source.
            RVBezierPathElement clone = RVPro6Serializer<RVBezierPathElement>.CloneProObject(this);
            clone.ID = Guid.NewGuid();
            return clone;
        }

        public override XElement WriteXElement(RVSerializerMode mode)
        {
            // The points array goes after everything the base shape writes.
            XElement node = base.WriteXElement(mode);
            var points = new XElement("array");
            points.SetElementIvarName("points");
            foreach (BezierPathPoint point in Points)
            {
                points.Add(point.WriteXElement(mode));
            }
            node.Add(points);
            return node;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // Clearing first makes a read replace earlier points instead of adding to them; with
            // no points array, the element ends up with no points.
            Points.Clear();
            XElement points = node.ElementByIvarName("points", "array");
            if (points != null)
            {
                // Each child element is read as one point, in document order.
                foreach (XElement pointNode in points.Elements())
                {
                    var point = new BezierPathPoint();
                    point.ReadXElement(si, pointNode);
                    Points.Add(point);
                }
            }
        }
    }
}
