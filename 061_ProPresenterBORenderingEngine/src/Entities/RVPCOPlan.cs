/*
 * Models a service plan: its titles, dates, timestamps and ordered items. Plans are built by
 * FetchPlan from either an XML node or a JSON token, after which SetName composes the inherited
 * Name from the series title, plan title and dates. FetchItems replaces the items with what the
 * service manager returns for the plan's ID. Two persistence paths exist: attribute-based
 * XmlReader/XmlWriter methods, and an XElement form with one child element per field plus an
 * "items" array whose entries are rebuilt by their "type" value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOPlan : RVServiceTypeGroup , IXElementSerializable
    {
        #region Properties

        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public string Dates { get; set; }
        public string PlanTitle { get; set; }
        public string SeriesTitle { get; set; }
        /// <summary>
        /// ReadXElement replaces this whole collection, while FetchItems reuses the existing
        /// instance.
        /// </summary>
        public RVObservableCollection<RVPCOPlanItem> PlanItems { get; private set; }

        #endregion

        #region Constructors

        public RVPCOPlan()
        {
            IsVisible = true;
            PlanItems = new RVObservableCollection<RVPCOPlanItem>();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Every child element looked up here must exist, because SelectSingleNode returns null for
        /// a missing one and the InnerText access that follows then throws. An id that does not
        /// parse leaves ID at 0. Name is composed only after all three text fields are set.
        /// </summary>
        internal static RVPCOPlan FetchPlan(XmlNode node)
        {
            RVPCOPlan plan = new RVPCOPlan();

            XmlNode n = node.SelectSingleNode("dates");
            plan.Dates = n.InnerText;

            n = node.SelectSingleNode("plan-title");
            plan.PlanTitle = n.InnerText;

            n = node.SelectSingleNode("series-title");
            plan.SeriesTitle = n.InnerText;

            n = node.SelectSingleNode("id");
            int id;
            int.TryParse(n.InnerText, out id);
            plan.ID = id;

            n = node.SelectSingleNode("created-at");
            plan.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(n.InnerText);

            n = node.SelectSingleNode("updated-at");
            plan.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(n.InnerText);

            plan.SetName();
            return plan;
        }

        /// <summary>
        /// The JSON form uses underscores where the XML form uses hyphens. A missing string field
        /// casts to null, which SetName skips; id has to be present and convertible for the int
        /// cast to succeed.
        /// </summary>
        internal static RVPCOPlan FetchPlan(JToken plan)
        {
            RVPCOPlan plantoReturn = new RVPCOPlan();
            plantoReturn.ID = (int)plan.SelectToken("id");
            plantoReturn.Dates = (string)plan.SelectToken("dates");
            plantoReturn.PlanTitle = (string)plan.SelectToken("plan_title");
            plantoReturn.SeriesTitle = (string)plan.SelectToken("series_title");
            plantoReturn.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime((string)plan.SelectToken("created_at"));
            plantoReturn.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime((string)plan.SelectToken("updated_at"));
            plantoReturn.SetName();
            return plantoReturn;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Joins the non-empty parts in the order series, plan, dates. With SeriesTitle "S",
        /// PlanTitle "P" and Dates "D" the name is "S-P-D"; with no dates it is "S-P-", keeping the
        /// trailing dash; with all three empty it is the empty string.
        /// </summary>
        private void SetName()
        {
            string name = string.Empty;
            if (!string.IsNullOrEmpty(SeriesTitle))
            {
                name += SeriesTitle + "-";
            }
            if (!string.IsNullOrEmpty(PlanTitle))
            {
                name += PlanTitle + "-";
            }
            if (!string.IsNullOrEmpty(Dates))
            {
                name += Dates;
            }

            Name = name;
        }

        /// <summary>
        /// Restores only the scalar attributes; PlanItems is left as it is.
        /// </summary>
        internal void ReadXml(XmlReader reader)
        {
            ReadXmlAttributes(reader);
        }

        void ReadXmlAttributes(XmlReader reader)
        {
            int id;
            // The attribute names must match WriteXmlAttributes exactly, including the
            // "serailTitle" spelling, or the value reads back as null. A failed TryParse leaves ID
            // at 0 and a date at DateTime.MinValue; one local serves both dates because TryParse
            // always assigns it.
            int.TryParse(reader.GetAttribute("id"), out id);
            ID = id;
            SeriesTitle = reader.GetAttribute("serailTitle");
            PlanTitle = reader.GetAttribute("planTitle");
            Dates = reader.GetAttribute("dates");
            DateTime date;
            DateTime.TryParse(reader.GetAttribute("createdAt"), out date);
            CreatedAt = date;
            DateTime.TryParse(reader.GetAttribute("updatedAt"), out date);
            UpdatedAt = date;
        }

        /// <summary>
        /// Expects the writer to be inside an open element, since the attributes written first land
        /// on it. Each item is written under an element named by the item and is given its index in
        /// the list.
        /// </summary>
        internal void WriteXml(XmlWriter writer)
        {
            WriteXmlAttributes(writer);
            writer.WriteStartElement("items");
            writer.WriteAttributeString("containerClass", "NSMutableArray");

            for (int index = 0; index < PlanItems.Count; index++)
            {
                RVPCOPlanItem item = PlanItems[index];

                writer.WriteStartElement(item.GetElementName());
                item.WriteXml(writer, index);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("id", ID.ToString());
            writer.WriteAttributeString("serailTitle", SeriesTitle);
            writer.WriteAttributeString("planTitle", PlanTitle);
            writer.WriteAttributeString("dates", Dates);
            // ToString here and DateTime.TryParse in ReadXmlAttributes both use the current
            // culture's format.
            writer.WriteAttributeString("createdAt", CreatedAt.ToString());
            writer.WriteAttributeString("updatedAt", UpdatedAt.ToString());
        }
        #endregion

        /// <summary>
        /// Empties and refills the existing collection, so holders of PlanItems see the new items;
        /// the list comes from the shared service manager instance, keyed by this plan's ID.
        /// </summary>
        public void FetchItems()
        {
            RVPCOServiceManager serviceManager = RVPCOServiceManager.GetInstance();
            PlanItems.Clear();
            PlanItems.AddRange(serviceManager.FetchPlanItems(ID));
        }

        #region IXElementSerializable Members

        /// <summary>
        /// The type attribute is added only when typeString has non-whitespace text, so passing ""
        /// gives a bare element holding the value.
        /// </summary>
        XElement WriteXElementValuePair(string key, string value, string typeString = "")
        {
            var xml = new XElement(key, value);
            if (!string.IsNullOrWhiteSpace(typeString))
            {
                xml.SetAttributeValue("type", typeString);
            }
            return xml;
        }

        string ReadXElementValuePair(XElement node, string key, string defaultvalue = "", bool allownull = false)
        {
            var keynode = node.Element(key);
            if (keynode != null)
            {
                return keynode.Value ?? defaultvalue;
            }
            return defaultvalue;
        }

        public virtual string GetXElementName()
        {
            return "plan";
        }

        /// <summary>
        /// Element names mirror the JSON field names, and null strings are written as "" so each
        /// element is present. The items element is attached before it is filled; XElement adds it
        /// by reference, so children added afterwards still appear in the output.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());
            node.Add(WriteXElementValuePair("series_title", SeriesTitle ?? "", ""));
            node.Add(WriteXElementValuePair("id", ID.ToString(), ""));
            node.Add(WriteXElementValuePair("plan_title", PlanTitle ?? "", ""));

            node.Add(WriteXElementValuePair("dates", Dates ?? "", ""));
            node.Add(WriteXElementValuePair("updated_at", RVSerializerHelper.SerializeDateTime(UpdatedAt), "datetime"));
            node.Add(WriteXElementValuePair("created_at", RVSerializerHelper.SerializeDateTime(CreatedAt), "datetime"));

            var children = new XElement("items");
            children.SetAttributeValue("type", "array");
            node.Add(children);
            foreach (var item in PlanItems)
            {
                children.Add(item.WriteXElement(mode));
            }

            return node;
        }

        /// <summary>
        /// Fields missing from node read as null through GetNodeValue. The items branch swaps in a
        /// new collection, so a caller still holding the old PlanItems reference does not see the
        /// loaded items; without an items element the current items are kept.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            SeriesTitle = GetNodeValue(node, "series_title");
            ID = Common.RVSerializerHelper.DeserializeInt(GetNodeValue(node, "id"));
            PlanTitle = GetNodeValue(node, "plan_title");
            Dates = GetNodeValue(node, "dates");
            UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime((GetNodeValue(node, "updated_at")));
            CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime((GetNodeValue(node, "created_at")));

            // read the collection
            var items = node.Element("items");
            if (items != null)
            {
                var itemCount = -1;
                this.PlanItems = new RVObservableCollection<RVPCOPlanItem>();
                foreach (var item in items.Elements())
                {
                    ++itemCount;
                    var type = GetNodeValue(item, "type");
                    // Picks the item class from each child's own "type" element: for example, an
                    // item whose type is "PlanSong" becomes an RVPCOPlanSongPlaylistItem. An
                    // unknown or missing type (null matches no case) is skipped, so the loaded
                    // list can be shorter than the number of elements.
                    switch (type)
                    {
                        case "PlanItem":
                            var itemPlaylistItem = new RVPCOPlanItemPlaylistItem();
                            itemPlaylistItem.ReadXElement(si, item);
                            this.PlanItems.Add(itemPlaylistItem);
                            break;
                        case "PlanHeader":
                            var headerPlaylistItem = new RVPCOPlanHeaderPlaylistItem();
                            headerPlaylistItem.ReadXElement(si, item);
                            this.PlanItems.Add(headerPlaylistItem);
                            break;
                        case "PlanSong":
                            var songPlaylistItem = new RVPCOPlanSongPlaylistItem();
                            songPlaylistItem.ReadXElement(si, item);
                            this.PlanItems.Add(songPlaylistItem);
                            break;
                        case "PlanMedia":
                            var mediaPlaylistItem = new RVPCOPlanMediaPlaylistItem();
                            mediaPlaylistItem.ReadXElement(si, item);
                            this.PlanItems.Add(mediaPlaylistItem);
                            break;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty string when the child is absent, so callers can tell a
        /// missing element from an empty one.
        /// </summary>
        string GetNodeValue(XElement node, string p)
        {
            var child = node.Element(p);
            if (child == null) return null;
            return child.Value;
        }
        #endregion

    }
}
