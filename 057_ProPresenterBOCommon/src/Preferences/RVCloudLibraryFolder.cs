/*
 * Holds a cloud library folder's ID, name and linked and to-be-created flags, and round-trips them
 * through XML. WriteXElement emits one child element per value, and ReadXElement reads the same
 * element names back in the node's own namespace, using 0, false or an empty string when an
 * element is absent. Setting Name raises PropertyChanged.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using ProPresenter.Common;

namespace ProPresenter.BO.Common.Preferences
{
	[DataContract]
	public class RVCloudLibraryFolder : RVParentLibraryFolder, IXElementSerializable
	{
		private string _name;

		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public string Name
		{
			get { return _name; }
			set
			{
				// Null or empty values are dropped, so the old name stays and no change is raised;
				// an empty or missing Name element in ReadXElement therefore leaves Name as it
				// was.
				if (!String.IsNullOrEmpty(value))
				{
					this._name = value;
					OnPropertyChanged("Name");
				}
			}
		}

		[DataMember]
		public bool IsLinked { get; set; }

		[DataMember]
		public bool IsLibraryToBeCreated { get; set; }

		private string _location;

		public event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			// Copying the delegate first keeps a handler removed after the null check from causing
			// a null invocation.
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}

		public string GetXElementName()
		{
			return "RVCloudLibraryFolder";
		}

		public XElement WriteXElement(RVSerializerMode mode)
		{
			XElement xml = new XElement(GetXElementName());

			xml.Add(new XElement("ID", RVSerializerHelper.Serialize(ID)));
			xml.Add(new XElement("IsLibraryToBeCreated", RVSerializerHelper.Serialize(IsLibraryToBeCreated)));
			xml.Add(new XElement("IsLinked", RVSerializerHelper.Serialize(IsLinked)));
			xml.Add(new XElement("Name", Name));

			return xml;
		}

		/// <summary>
		/// Loads settings from the given XML node.</summary>
		/// <param name="si">Serializer information library</param>
		/// <param name="node">The current XML node (for reading attributes, etc.)</param>
		public void ReadXElement(RVSerializerInfo si, XElement node)
		{
			this.ID = RVSerializerHelper.DeserializeInt(StringHelper.Element(node, node.Name.Namespace + "ID", "0", false));
			this.IsLibraryToBeCreated = RVSerializerHelper.DeserializeBool(StringHelper.Element(node, node.Name.Namespace + "IsLibraryToBeCreated", "false", false));
			this.IsLinked = RVSerializerHelper.DeserializeBool(StringHelper.Element(node, node.Name.Namespace + "IsLinked", "false", false));
			this.Name = StringHelper.Element(node, node.Name.Namespace + "Name", "", false);
		}
	}
}
