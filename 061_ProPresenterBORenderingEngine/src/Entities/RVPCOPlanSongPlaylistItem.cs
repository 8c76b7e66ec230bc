using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.DO.Serialization;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOPlanSongPlaylistItem : RVPCOPlanItem
    {
        #region Public Properties

        public RVObservableCollection<RVPCOAttachment> PcoAttachments { get; set; }
        #endregion



        /// <summary>
        /// constructor
        /// </summary>
        public RVPCOPlanSongPlaylistItem() :
            base()
        {
            // Initialize
            this.PcoAttachments = new RVObservableCollection<RVPCOAttachment>();
        }

        #region Overriden Base Class Methods - Fetch Methods

        /// <summary>
        /// Will return the correct attachment required
        /// </summary>
        /// <returns>The required attachment</returns>
        public override RVPCOAttachment GetRequiredAttachment()
        {
            // Figure out what the attachments should be checked against
            RVPCOAttachment requiredAttachment = null;

            // While a download runs no attachment is reported as required, so a second download is
            // not started.
            if (this.IsDownloading)
            {
                return requiredAttachment;
            }

            // grab attachment for the song
            List<RVPCOAttachment> attachments = this.PcoAttachments.Where(attachment => attachment.AttachmentType == PCOAttachmentType.ProDoc).ToList();

            if (attachments.Count > 0)
            {
                // we take the last one just in case the list has more than one only one would normally be in the list, so this is a just in case
                requiredAttachment = attachments.OrderBy(items => items.UpdatedAt).LastOrDefault();
            }

            return requiredAttachment;
        }

        /// <summary>
        /// will return a fake attachment that has a name in the correct format to be placed in the containesr.  We use this to search the container for the correct file
        /// </summary>
        /// <returns></returns>
        public override RVPCOAttachment GetAttachmentWithContainerName()
        {
            // This placeholder exists only to carry the container file name, for example "Amazing
            // Grace" plus the PRO6 extension.
            RVPCOAttachment requiredAttachment = new RVPCOAttachment(this.Name + RVFileExtensions.PRO6);

            return requiredAttachment;
        }

        #endregion

        #region Overriden Deserialization Methods

        #region Overridden XmlNode Methods
        /// <summary>
        /// will fetch attributes related to this object
        /// </summary>
        /// <param name="node">the xml node to read the attributes from</param>
        public override void FetchAttributesXML(XmlNode node)
        {
            base.FetchAttributesXML(node);

            // Grab the attachments 
            XmlNodeList attachmentNodes = node.SelectNodes("attachments/attachment");

            // The XML node is the full attachment list, so the old list is replaced; the JSON path
            // below adds to the list instead.
            PcoAttachments.Clear();

            foreach (XmlNode attachmentNode in attachmentNodes)
            {
                RVPCOAttachment newAttachment = new RVPCOAttachment();
                newAttachment.FetchAttributesXML(attachmentNode);
                PcoAttachments.Add(newAttachment);
            }
        }
        #endregion

        #region Overriden JSON Methods

        /// <summary>
        /// will fetch the atrributes from the json data that we fetched for this item
        /// </summary>
        /// <param name="jsonData">json data to suck attribute data out of</param>
        public override void FetchAttributesJSON(JToken jsonData)
        {
            // Fetch the JSON
            base.FetchAttributesJSON(jsonData);

            JToken attachmentsNode = jsonData.SelectToken("attachments");

            if (attachmentsNode != null)
            {
                // JSON attachments are appended without clearing, so reading twice duplicates
                // them.
                foreach(var child in attachmentsNode.Children())
                {
                    RVPCOAttachment newAttachment = new RVPCOAttachment();
                    newAttachment.FetchAttributesJSON(child);
                    PcoAttachments.Add(newAttachment);
                }
            }
        }
        #endregion

        #region Read XML Elements Helpers

        /// <summary>
        /// will read in the elements for our attachments array
        /// </summary>
        /// <param name="reader">The xml reader containing the data</param>
        protected override void ReadAttachmentXmlElements(XmlReader reader)
        {
            PcoAttachments.Clear();

            // Steps inside the attachments array; the Read after the loop consumes its end tag.
            reader.Read();

            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "RVPCOAttachment":
                        var attachment = new RVPCOAttachment();
                        attachment.ReadXml(reader);
                        PcoAttachments.Add(attachment);
                        // Skipping after ReadXml moves past the attachment whatever ReadXml left
                        // consumed, so the loop cannot stall.
                        RVSerializerHelper.SkipEntireNode(reader);
                        break;
                    default:
                        RVSerializerHelper.SkipEntireNode(reader);
                        break;
                }
            }

            reader.Read();
        }
        #endregion

        #endregion

        #region Overriden Serialization Methods

        /// <summary>
        /// will write out attachment xml
        /// </summary>
        /// <param name="writer">xml writer to write attachments to</param>
        protected override void WriteAttachmentXmlElements(XmlWriter writer)
        {
            // Base attachment elements come first, so indexes here restart at 0 and are separate
            // from the base ones.
            base.WriteAttachmentXmlElements(writer);

            for (int i = 0; i < this.PcoAttachments.Count; i++)
            {
                var attachment = this.PcoAttachments[i];
                writer.WriteStartElement(attachment.GetElementName());
                attachment.WriteXml(writer, i);
                writer.WriteEndElement();
            }
        }

        #endregion

        #region Presentation View Methods

        /// <summary>
        /// Overriden to be able to not require an RV Presentation, but an XMLPresentation instead with some defaults
        /// </summary>
        /// <returns></returns>
        public override IRVPresentation GetPresentationView()
        {
            RVPresentation presentation = null;

            // A real loaded presentation takes priority; the base view is used only when the
            // document is not loaded.
            if (this.PresentationPlaylistItem != null && this.PresentationPlaylistItem.PresentationDocumentInfo != null)
            {
                presentation = this.PresentationPlaylistItem.PresentationDocumentInfo.Presentation;
            }

            // See if we have an RV presentation
            if (presentation != null)
            {
                return presentation;
            }

            // Give the expected result which is a ConsumableInfoPresentation
            return base.GetPresentationView();
        }
        #endregion

        /// <summary>
        /// gathers the correct attachment to use for the upload
        /// </summary>
        public override void UploadDocumentRequest()
        {
            RVPCOServiceManager serviceManager = RVPCOServiceManager.GetInstance();

            // With no local file only the media upload runs; the document is uploaded before
            // media.
            if (LocalAttachment != null)
            {
                var pathOfRVFile = LocalAttachment.AttachmentPath;

                serviceManager.UploadDocument(SongId, pathOfRVFile, false);
            }

            // upload all media after the document
            base.UploadDocumentRequest();
        }

        /// <summary>
        /// accepts a download token, and wraps the delegate in some clean up code
        /// </summary>
        /// <param name="fileDownloadToken">The file download token that handles the download process</param>
        internal override void AcceptToken(RVPCOFileDownloadToken fileDownloadToken)
        {
            base.AcceptToken(fileDownloadToken);

            // Unsubscribing first keeps a token passed in twice from firing this handler twice.
            fileDownloadToken.FileDownloaded -= FileDownloadToken_FileDownloaded;

            fileDownloadToken.FileDownloaded += FileDownloadToken_FileDownloaded;
        }

        /// <summary>
        /// Handles the file downloaded event so that the Song object is accessible for the event handlers
        /// </summary>
        /// <param name="attachment"></param>
        private void FileDownloadToken_FileDownloaded(RVPCOAttachment attachment)
        {
            FileDownloaded(attachment);
        }

        /// <summary>
        /// overrides the clone method to ensure we get a full deep copy
        /// </summary>
        /// <returns></returns>
        protected override object ClonePCO()
        {
            // This is a serializer round trip, so only serialized state is copied and the clone
            // does not share attachment lists.
            var clone = RVSerializer<RVPCOPlanSongPlaylistItem>.CloneProObject(this);
            return clone;
        }
    }
}
