/*
 * Parses the service-type hierarchy into a tree. RVServiceTypeGroup holds the name, ID and
 * visibility shared by service types and folders, and its FetchSubItemsXML scans a reader for
 * service-type and service-type-folder elements. Each folder parses its own subtree and passes its
 * nested lists back through FetchSubItemsXML, so XML parsing recurses to any depth. The JSON path
 * recurses through FetchServiceTypeFolderJSON, adding all service types before all sub-folders and
 * dropping any child whose parse returned null.
 */
using System.Collections.Generic;
using System.Xml;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public abstract class RVServiceTypeGroup
    {
        #region Public Properties
        public string Name { get; internal set; }

        public int ID { get; internal set; }

        public bool IsVisible { get; set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Empty elements are skipped. Each match gets a ReadSubtree reader over just that element,
        /// which reads through the same underlying reader, so consuming the subtree moves this loop
        /// past it. Results keep document order.
        /// </summary>
        public static IEnumerable<RVServiceTypeGroup> FetchSubItemsXML(XmlReader reader)
        {
            List<RVServiceTypeGroup> items = new List<RVServiceTypeGroup>();
            // read the ServiceType tag
            reader.MoveToContent();
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "service-type":
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            items.Add(RVPCOServiceType.FetchServiceTypeItemXML(reader.ReadSubtree()));
                        }
                        break;

                    case "service-type-folder":
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            items.Add(RVPCOServiceTypeFolder.FetchServiceTypeFolderXML(reader.ReadSubtree()));
                        }
                        break;
                }
            }
            return items;
        }
        #endregion
    }

    public class RVPCOServiceTypeFolder : RVServiceTypeGroup
    {
        #region Properties
        /// <summary>
        /// A mixed list of RVPCOServiceType and nested RVPCOServiceTypeFolder children.
        /// </summary>
        public RVObservableCollection<RVServiceTypeGroup> ServiceTypeGroup { get; private set; }

        #endregion

        #region Constructors
        private RVPCOServiceTypeFolder()
        {
            IsVisible = true;
            ServiceTypeGroup = new RVObservableCollection<RVServiceTypeGroup>();
        }

        #endregion

        #region Internal Methods
        internal static RVPCOServiceTypeFolder FetchServiceTypeFolderXML(XmlReader reader)
        {
            RVPCOServiceTypeFolder serviceTypeFolder = new RVPCOServiceTypeFolder();
            // read the ServiceType tag
            reader.MoveToContent();
            while (reader.Read())
            {
                // Stops at the folder's own closing tag; nested lists have already been consumed
                // through their subtree readers, so their inner tags never reach this loop.
                if (reader.Name == "service-type-folder" && !reader.IsStartElement())
                {
                    break;
                }

                switch (reader.Name)
                {
                    case "service-types":
                    case "service-type-folders":
                        if (reader.IsStartElement() && !reader.IsEmptyElement)
                        {
                            serviceTypeFolder.ServiceTypeGroup.AddRange(RVServiceTypeGroup.FetchSubItemsXML(reader.ReadSubtree()));
                        }
                        break;

                    case "name":
                        if (reader.IsStartElement() && reader.Read())
                        {
                            serviceTypeFolder.Name = reader.Value;
                        }
                        break;

                    // Follows the same rule as the service type: step onto the text node, leave ID
                    // at 0 when it is empty, and throw on non-numeric text.
                    case "id":
                        if (reader.IsStartElement() && reader.Read() && !string.IsNullOrEmpty(reader.Value))
                        {
                            serviceTypeFolder.ID = int.Parse(reader.Value);
                        }
                        break;
                }
            }
            return serviceTypeFolder;
        }

        /// <summary>
        /// A failure in this folder's own fields returns null for the whole folder. A failing child
        /// returns null from its own call and is simply left out, so one bad entry does not discard
        /// its siblings.
        /// </summary>
        internal static RVPCOServiceTypeFolder FetchServiceTypeFolderJSON(JToken jsonData)
        {
            try
            {
                RVPCOServiceTypeFolder serviceTypeFolder = new RVPCOServiceTypeFolder();
                serviceTypeFolder.ID = (int)jsonData.SelectToken("id");
                serviceTypeFolder.Name = (string)jsonData["name"];
                JToken serviceTypes = jsonData.SelectToken("service_types");
                if (serviceTypes != null)
                {
                    var temchildren = serviceTypes.Children();
                    foreach (JToken itemchild in temchildren)
                    {
                        RVPCOServiceType item = RVPCOServiceType.FetchServiceTypeItemJSON(itemchild);
                        if (item != null)
                        {
                            serviceTypeFolder.ServiceTypeGroup.Add(item);
                        }
                    }
                }
                JToken serviceTypeFolders = jsonData.SelectToken("service_type_folders");
                if (serviceTypeFolders != null)
                {
                    var temchildren = serviceTypeFolders.Children();
                    foreach (JToken itemchild in temchildren)
                    {
                        RVPCOServiceTypeFolder item = RVPCOServiceTypeFolder.FetchServiceTypeFolderJSON(itemchild);
                        if (item != null)
                        {
                            serviceTypeFolder.ServiceTypeGroup.Add(item);
                        }
                    }
                }
                return serviceTypeFolder;
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
