/*
 * Holds one attachment's metadata (id, file name, URL, content type, size and timestamps) and
 * fills it from four formats. These are an XmlNode, a JSON token, an XElement produced by its own
 * WriteXElement, and attributes produced by its own WriteXml. Each reader assigns the
 * private-setter properties directly and parses numbers and dates through RVPCOPlaylistHelper.
 * Each writer has a matching reader whose key names must stay in step with it. AttachmentType is
 * recomputed from the file name on every read. Resolution is the only property that raises
 * PropertyChanged; AttachmentPath, DisplayName, Issue and IssueType change silently.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Newtonsoft.Json.Linq;
    using ProPresenter.BO.Common;
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.Common;

    /// <summary>
    /// rvpcoattachment class.
    /// Represents VelreRel Attachment
    /// </summary>
    public class RVPCOAttachment : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// default constructor
        /// </summary>
        public RVPCOAttachment()
        {
            // Both constructors default Resolution to Ignore; the setter raises PropertyChanged
            // even here, but nothing can have subscribed yet.
            this.Resolution = RVPCOItemCueLinkAction.Ignore;
        }

        public RVPCOAttachment(string fileFullPath)
        {
            this.AttachmentPath = fileFullPath;
            // Path.GetFileName can throw ArgumentException on invalid path characters; the catch
            // leaves FileName empty so the constructor never fails, and AttachmentType then
            // reports None.
            try
            {
                this.FileName = Path.GetFileName(fileFullPath);
            }
            catch
            {
                this.FileName = string.Empty;
            }
            this.Resolution = RVPCOItemCueLinkAction.Ignore;
        }
        #endregion Constructors
        
        #region Public Properties
        /// <summary>
        /// Private setters: only the constructors and the Fetch and Read methods below assign these
        /// properties.
        /// </summary>
        public int AttachmentID { get; private set; }
        public string FileName { get; private set; }
        public string ContentType { get; private set; }
        public DateTime UpdatedAt { get; private set; }
        public DateTime CreatedAt { get; private set; }
        public string UrlString { get; private set; }
        public int Filesize { get; private set; }

        public PCOAttachmentType AttachmentType
        {
            get
            {
                // Checks run in order: picture, movie, then a PRO6 or PRO5 extension compared
                // case-insensitively, and anything else, including an empty FileName, yields None.
                try
                {
                    if (!string.IsNullOrEmpty(this.FileName))
                    {
                        if (RVFilterString.IsPictureFile(this.FileName))
                        {
                            return PCOAttachmentType.Image;
                        }
                        else if (RVFilterString.IsMovieFile(this.FileName))
                        {
                            return PCOAttachmentType.Video;
                        }
                        //if pro file, need not create Preview
                        else if (Path.GetExtension(this.FileName).Equals(RVFileExtensions.PRO6, StringComparison.OrdinalIgnoreCase))
                        {
                            return PCOAttachmentType.ProDoc;
                        }
                        else if (Path.GetExtension(this.FileName).Equals(RVFileExtensions.PRO5, StringComparison.OrdinalIgnoreCase))
                        {
                            return PCOAttachmentType.ProDoc;
                        }
                    }
                }
                catch (ArgumentException exc)
                {
                    // Path.GetExtension can throw ArgumentException for invalid characters; the
                    // error is logged and the getter returns None instead of propagating it.
                    RVLogManager.Logger.Error("Invalid Chars in:" + this.FileName + Environment.NewLine + exc.ToString());
                }
                return PCOAttachmentType.None;
            }
        }

        public string AttachmentPath { get; set; }

        //properties for display name
        public string DisplayName { get; set; }

        //properties for issue
        public string Issue { get; set; }

        /// <summary>
        /// Raises PropertyChanged on every assignment, including a repeat of the current value.
        /// </summary>
        public RVPCOItemCueLinkAction Resolution
        {
            get 
            {
                return this._resolution;
            }
            set
            {
                this._resolution = value;
                this.OnPropertyChange("Resolution");
            }
        }

        //properties for issue type
        public string IssueType { get; set; }

        #endregion Public Properties

        #region Private Properties
        RVPCOItemCueLinkAction _resolution;
        #endregion Private Properties

        #region Public Methods
        public string GetElementName()
        {
            return "RVPCOAttachment";
        }
        #endregion Public Methods

        #region
        /// <summary>
        /// Reads child elements by name: id, filename, url and content-type are read without a null
        /// check, so the node must contain them, while updated-at, created-at and size fall back to
        /// an empty string when they are absent.
        /// </summary>
        internal void FetchAttributesXML(XmlNode attachmentNode)
        {
            //Attachment ID
            XmlNode tempNode = attachmentNode.SelectSingleNode("id"); ;
            this.AttachmentID = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

            //FileName
            tempNode = attachmentNode.SelectSingleNode("filename");
            this.FileName = tempNode.InnerText;

            //UrlString
            tempNode = attachmentNode.SelectSingleNode("url");
            this.UrlString = tempNode.InnerText;

            //UpdatedAt
            tempNode = attachmentNode.SelectSingleNode("updated-at");
            // A missing node passes an empty string to the date parser instead of dereferencing
            // null.
            this.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(!object.ReferenceEquals(tempNode, null) ? tempNode.InnerText : string.Empty);

            //CreatedAt
            tempNode = attachmentNode.SelectSingleNode("created-at");
            this.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(!object.ReferenceEquals(tempNode, null) ? tempNode.InnerText : string.Empty);

            //Filesize
            tempNode = attachmentNode.SelectSingleNode("size");
            this.Filesize = RVPCOPlaylistHelper.ParseStringToInt(!object.ReferenceEquals(tempNode, null) ? tempNode.InnerText : string.Empty);

            //content-type
            tempNode = attachmentNode.SelectSingleNode("content-type");
            this.ContentType = tempNode.InnerText;
        }

        /// <summary>
        /// Reads the same fields as the XML variant, but with underscore keys such as updated_at
        /// and content_type; SelectToken returns null for a missing key, and the tokens are handed
        /// unconverted to the helper overloads.
        /// </summary>
        internal void FetchAttributesJSON(JToken jsonData)
        {
            //Attachment ID
            this.AttachmentID = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("id"));

            //FileName
            this.FileName = RVPCOPlaylistHelper.ParseStringToString(jsonData.SelectToken("filename"));

            //UrlString
            this.UrlString = RVPCOPlaylistHelper.ParseStringToString(jsonData.SelectToken("url"));

            //UpdatedAt
            this.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(jsonData.SelectToken("updated_at"));

            //CreatedAt
            this.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(jsonData.SelectToken("created_at"));

            //Filesize
            this.Filesize = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("size"));

            //content-type
            this.ContentType = RVPCOPlaylistHelper.ParseStringToString(jsonData.SelectToken("content_type"));
        }
        #endregion

        #region IXElementSerializable Implementation

        #region GetXElementName
        /// <summary>
        /// Name of the element in the XElement format; it is virtual so a subclass can override it.
        /// </summary>
        public virtual string GetXElementName()
        {
            return "attachment";
        }
        #endregion GetXElementName

        #region Utility Methods

        #region WriteXElementValuePair / ReadXElementValuePair
        /// <summary>
        /// Writes the specified XML element.
        /// </summary>
        /// <param name="key">Name of the element.</param>
        /// <param name="value">The element value.</param>
        /// <param name="typeString">The optional type attribute value.</param>
        /// <returns></returns>
        private XElement WriteXElementValuePair(string key, string value, string typeString = "")
        {
            // An empty or whitespace typeString adds no type attribute; every call in this class
            // passes an empty string, so the elements are written bare.
            var element = new XElement(key, value);

            if (!string.IsNullOrWhiteSpace(typeString))
            {
                element.SetAttributeValue("type", typeString);
            }

            return element;
        }

        /// <summary>
        /// reads value between key and keyname
        /// </summary>
        /// <param name="node">node</param>
        /// <param name="key">key</param>
        /// <returns>value</returns>
        private string ReadXElementValuePair(XElement node, string key, string defaultvalue = "", bool allownull = false)
        {
            // Returns defaultvalue only when the child element is missing; a present but empty
            // element yields an empty string, because XElement.Value is never null.
            XElement ele = node.Element(key);

            if (ele != null)
            {
                return ele.Value ?? defaultvalue;
            }

            return defaultvalue;
        }
        #endregion WriteXElementValuePair / ReadXElementValuePair

        #endregion

        #region WriteXElement
        /// <summary>
        /// Writes the x element.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns></returns>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            // Key names are mixed (created_at and content_type next to updatedAt and fileName),
            // and ReadXElement must use exactly the same names. Null strings are written as empty,
            // and DateTime.ToString uses the current culture.
            var attachmentEle = new XElement("attachment");

            attachmentEle.Add(this.WriteXElementValuePair("url", this.UrlString ?? "", ""));
            attachmentEle.Add(this.WriteXElementValuePair("id", this.AttachmentID.ToString(), ""));
            attachmentEle.Add(this.WriteXElementValuePair("created_at", this.CreatedAt.ToString(), ""));
            attachmentEle.Add(this.WriteXElementValuePair("size", this.Filesize.ToString(), ""));
            attachmentEle.Add(this.WriteXElementValuePair("fileName", this.FileName ?? "", ""));
            attachmentEle.Add(this.WriteXElementValuePair("updatedAt", this.UpdatedAt.ToString(), ""));
            attachmentEle.Add(this.WriteXElementValuePair("content_type", this.ContentType ?? "", ""));

            return attachmentEle;
        }
        #endregion WriteXElement

        #region ReadXElement
        /// <summary>
        /// Reads the element.
        /// </summary>
        /// <param name="si">The si.</param>
        /// <param name="node">The node.</param>
        public void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Missing elements fall back to an empty string or "0", so an absent id or size
            // reaches ParseStringToInt as "0".
            this.UrlString = this.ReadXElementValuePair(node, "url", "", false);
            this.AttachmentID = RVPCOPlaylistHelper.ParseStringToInt(this.ReadXElementValuePair(node, "id", "0", false));
            this.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(this.ReadXElementValuePair(node, "created_at", "", false));
            this.Filesize = RVPCOPlaylistHelper.ParseStringToInt(this.ReadXElementValuePair(node, "size", "0", false));
            this.FileName = this.ReadXElementValuePair(node, "fileName", "", false);
            this.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(this.ReadXElementValuePair(node, "updatedAt", "", false));
            this.ContentType = this.ReadXElementValuePair(node, "content_type", "", false);
        }
        #endregion ReadXElement

        #endregion IXElementSerializable Implementation

        #region IXmlSerializable Implementation

        #region ReadXml/ReadXmlAttributes
        /// <summary>
        /// Reads the XML.
        /// </summary>
        /// <param name="reader">The reader.</param>
        public void ReadXml(XmlReader reader)
        {
            // Only attributes are read and child elements are ignored, which matches WriteXml,
            // whose element step writes nothing.
            this.ReadXmlAttributes(reader);
        }

        /// <summary>
        /// Reads the XML attributes.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void ReadXmlAttributes(XmlReader reader)
        {
            // Accepts the camel-case names that WriteXmlAttributes writes, with hyphenated
            // fallbacks (updated-at, created-at, size), and prefers the camel-case one when both
            // are present. fileName, contentType and url have no fallback, and GetAttribute leaves
            // them null when absent.
            this.AttachmentID = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("id"));
            this.FileName = reader.GetAttribute("fileName");
            this.ContentType = reader.GetAttribute("contentType");
            this.UpdatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(reader.GetAttribute("updatedAt") ?? reader.GetAttribute("updated-at"));
            this.CreatedAt = RVPCOPlaylistHelper.ParseStringToDateTime(reader.GetAttribute("createdAt") ?? reader.GetAttribute("created-at"));
            this.UrlString = reader.GetAttribute("url");
            this.Filesize = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("filesize") ?? reader.GetAttribute("size"));
        }
        #endregion ReadXml/ReadXmlAttributes

        #region WriteXml/WriteXmlAttributes/WriteXmlIndexAttribute/WriteXmlElements
        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void WriteXml(XmlWriter writer)
        {
            this.WriteXmlAttributes(writer);

            this.WriteXmlElements(writer);
        }

        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="index">The index.</param>
        public void WriteXml(XmlWriter writer, int index)
        {
            // All attributes, including serialization-array-index, must come before
            // WriteXmlElements, because XmlWriter rejects attributes once element content has
            // started.
            this.WriteXmlAttributes(writer);

            this.WriteXmlIndexAttribute(writer, index);

            this.WriteXmlElements(writer);
        }

        /// <summary>
        /// Writes the XML index attribute.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="index">The index.</param>
        private void WriteXmlIndexAttribute(XmlWriter writer, int index)
        {
            // Records the item's position in its array; ReadXml does not read it back.
            writer.WriteAttributeString("serialization-array-index", index.ToString());
        }

        /// <summary>
        /// Writes the XML attributes.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void WriteXmlAttributes(XmlWriter writer)
        {
            // Writes each property under the attribute name that ReadXmlAttributes tries first;
            // the dates are formatted with the current culture.
            writer.WriteAttributeString("id", this.AttachmentID.ToString());
            
            writer.WriteAttributeString("fileName", this.FileName);
            
            writer.WriteAttributeString("contentType", this.ContentType);
            
            writer.WriteAttributeString("updatedAt", this.UpdatedAt.ToString());
            
            writer.WriteAttributeString("createdAt", this.CreatedAt.ToString());
            
            writer.WriteAttributeString("url", this.UrlString);
            
            writer.WriteAttributeString("filesize", this.Filesize.ToString());
        }

        /// <summary>
        /// Writes the XML elements.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void WriteXmlElements(XmlWriter writer)
        {
        }
        #endregion WriteXml/WriteXmlAttributes/WriteXmlIndexAttribute/WriteXmlElements

        #endregion IXmlSerializable Implementation

        #region INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChange(string propMessage)
        {
            // Only the Resolution setter calls this.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propMessage));
            }
        }
        #endregion INotifyPropertyChanged Implementation
    }
}
