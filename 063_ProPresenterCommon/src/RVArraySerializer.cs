/*
 * Converts lists of IXElementSerializable objects to and from an XML element, one child element
 * per item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ProPresenter.Common {
    public class RVArraySerializer<T> {

        /// <summary>
        /// A null node gives an empty list. Every child element, whatever its name, becomes a new T
        /// built through T's public parameterless constructor. Instances that do not implement
        /// IXElementSerializable are dropped, so the list can hold fewer items than there are child
        /// elements.
        /// </summary>
        public static List<T> Read(RVSerializerInfo si, XElement node)
        {
            if (node == null)
                return new List<T>();

            List<T> res = new List<T>(node.Elements().Count());
            foreach (XElement ele in node.Elements())
            {
                T br = (T)System.Activator.CreateInstance(typeof(T));
                if (br is IXElementSerializable)
                {
                    (br as IXElementSerializable).ReadXElement(si, ele);
                    res.Add(br);
                }
            }
            return res;
        }
        /// <summary>
        /// Wraps items in an element named array. Items that are not serializable, and items whose
        /// WriteXElement returns null, are left out. A null items argument throws when the loop
        /// starts.
        /// </summary>
        public static XElement Write(RVSerializerMode mode, IEnumerable<T> items)
        {
            XElement node = new XElement("array");
            foreach (T o in items)
            {
                if (o is IXElementSerializable)
                {
                    XElement br = (o as IXElementSerializable).WriteXElement(mode);
                    if (br != null)
                        node.Add(br);
                }
            }
            return node;
        }
        /// <summary>
        /// Same output, then tagged with ivarName through SetElementIvarName.
        /// </summary>
        public static XElement Write(RVSerializerMode mode, IEnumerable<T> items, string ivarName) {
            XElement node = Write(mode, items);
            node.SetElementIvarName(ivarName);
            return node;
        }

    }
}
