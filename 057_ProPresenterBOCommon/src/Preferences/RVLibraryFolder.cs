using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Linq;
using ProPresenter.Common;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// A library: a named folder of presentation documents on this computer.
    /// </summary>
    [DataContract]
    public class RVLibraryFolder : RVParentLibraryFolder
    {
        public RVLibraryFolder()
        {
        }

        public RVLibraryFolder(string name, string location)
        {
            this.Name = name;
            this.Location = location;
        }

        private string _name;

        /// <summary>
        /// Raised before the name changes (an RVNotifyPropertyChanging); a handler that sets Cancel
        /// keeps the old name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                PropertyChangingEventHandler handler = PropertyChanging;
                if (handler != null && _name != value)
                {
                    var args = new RVNotifyPropertyChanging("Name", _name, value);
                    handler(this, args);
                    if (args.Cancel)
                        return;
                }
                _name = value;
            }
        }

        /// <summary>Takes the name the folder was given elsewhere (already checked there), asking no one.</summary>
        public void SynchWithFileName(string name)
        {
            _name = name;
        }

        /// <summary>Reads the folder from an earlier version's preferences file.</summary>
        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            Name = StringHelper.Element(node, node.Name.Namespace + "Name", "", false);
            Location = StringHelper.Element(node, node.Name.Namespace + "Location", "", false);
            CloudID = RVSerializerHelper.DeserializeInt(StringHelper.Element(node, node.Name.Namespace + "CloudID", "0", false));
            IsLinked = RVSerializerHelper.DeserializeBool(StringHelper.Element(node, node.Name.Namespace + "IsLinked", "false", false));
            CloudLibraryName = StringHelper.Element(node, node.Name.Namespace + "CloudLibraryName", "", false);
        }

        [DataMember]
        public string Location { get; set; }

        /// <summary>The ID of the cloud library this folder syncs with.</summary>
        [DataMember]
        public int CloudID { get; set; }

        /// <summary>True while this folder is linked to the cloud library <see cref="CloudLibraryName"/>.</summary>
        [DataMember]
        public bool IsLinked { get; set; }

        /// <summary>The name of the cloud library this folder is linked to.</summary>
        [DataMember]
        public string CloudLibraryName { get; set; }
    }
}
