/*
 * Plan item for media entries that keeps a list of attachments. The list is filled from XML or
 * JSON fetch results or from the streaming XML form, and each attachment is written back as its
 * own element. GetRequiredAttachment picks the newest typed attachment, while GetPresentationView
 * and WriteCueXElement work from whichever local playlist item backs LocalAttachment. Upload
 * requests go out only when a local attachment exists. Download tokens are subscribed so completed
 * downloads reach FileDownloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using Newtonsoft.Json.Linq;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.BO.UsrFileParser;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOPlanMediaPlaylistItem : RVPCOPlanItem
    {
        public RVPCOPlanMediaPlaylistItem()
        {
            // Starts with an empty attachment list and the drop area hidden.
            this.PcoAttachments   = new RVObservableCollection<RVPCOAttachment>();
            this.IsDropAreaVisible = false;
        }

        /// <summary>
        /// Gets the multiple attachments along with one which needs to be downloaded to play.
        /// </summary>
        /// <returns>RVPCOAttachment required to play</returns>
        public override RVPCOAttachment GetRequiredAttachment()
        {
            // Returns null while a download is in progress or when no attachment has a type other
            // than None. Otherwise it picks the one with the latest UpdatedAt. For example, A
            // (None), B (Image, older) and C (Video, newer) gives C. OrderBy is stable, so on
            // equal UpdatedAt the last one in list order wins.
            RVPCOAttachment folderAttachment = null;

            if (IsDownloading)
                return folderAttachment;


            List<RVPCOAttachment> attachments = PcoAttachments.Where(attachment => attachment.AttachmentType != PCOAttachmentType.None).ToList();

            if (attachments.Count > 0)
                folderAttachment = attachments.OrderBy(items => items.UpdatedAt).LastOrDefault();

            return folderAttachment;
        }

        public RVObservableCollection<RVPCOAttachment> PcoAttachments { get; set; }
        bool _isDropAreaVisible;
        public bool IsDropAreaVisible
        {
            get { return _isDropAreaVisible; }
            set
            {
                // Raises PropertyChanged on every assignment, even when the value is unchanged.
                _isDropAreaVisible = value;
                OnPropertyChanged("IsDropAreaVisible");
            }
        }


        #region Methods
        /// <summary>
        /// Fetches the attachment Xml.
        /// </summary>
        /// <param name="node">Xml node containing the value to be fetched.</param>
        public override void FetchAttributesXML(XmlNode node)
        {
            base.FetchAttributesXML(node);

            //<attachments type="array">
            //      <attachment>

            XmlNodeList attachmentList = node.SelectNodes("attachments/attachment");
            // The XML fetch clears the list first, so it replaces attachments; the JSON fetch
            // below does not clear and appends to them.
            this.PcoAttachments.Clear();
            foreach (XmlNode varNode in attachmentList)
            {
                var pcoAttachment = new RVPCOAttachment();
                pcoAttachment.FetchAttributesXML(varNode);
                this.PcoAttachments.Add(pcoAttachment);
            }
        }

        /// <summary>
        /// Fetches the attachment Json.
        /// </summary>
        /// <param name="jsonData">Json token containing the value to be fetched.</param>
        public override void FetchAttributesJSON(JToken jsonData)
        {
            base.FetchAttributesJSON(jsonData);

            var attachmentList = jsonData.SelectToken("attachments");

            // When there is no attachments token, the list is left as it was.
            if (attachmentList != null)
            {
                foreach (var varNode in attachmentList.Children())
                {
                    var pcoAttachment = new RVPCOAttachment();
                    pcoAttachment.FetchAttributesJSON(varNode);
                    this.PcoAttachments.Add(pcoAttachment);
                }
            }
        }

        /// <summary>
        /// Read the attachment Elements.
        /// </summary>
        /// <param name="reader">Xml Reader who has identified attachment child Element.</param>
        protected override void ReadAttachmentXmlElements(XmlReader reader)
        {
            // Clears the list, then Read steps inside the container element. After each attachment
            // reads itself, SkipEntireNode moves past its node. The final Read consumes the
            // container's end tag.
            this.PcoAttachments.Clear();
            reader.Read();
            while (reader.IsStartElement())
            {
                string varNodeName = reader.Name;
                switch (varNodeName)
                {
                    case "RVPCOAttachment":
                        var pcoAttachment = new RVPCOAttachment();
                        pcoAttachment.ReadXml(reader);
                        PcoAttachments.Add(pcoAttachment);
                        RVSerializerHelper.SkipEntireNode(reader);
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            reader.Read();
        }

        /// <summary>
        /// Write the attachment Elements.
        /// </summary>
        /// <param name="writer">Xml writer who has to write attachment child Elements.</param>
        protected  override void WriteAttachmentXmlElements(XmlWriter writer)
        {
            // The base writes its part first, then each attachment gets its own element and is
            // told its position i in the list.
            base.WriteAttachmentXmlElements(writer);
            for (int i = 0; i < PcoAttachments.Count; i++)
            {
                RVPCOAttachment attachment = PcoAttachments[i];
                writer.WriteStartElement(attachment.GetElementName());
                attachment.WriteXml(writer, i);
                writer.WriteEndElement();
            }
        }

        public override IRVPresentation GetPresentationView()
        {
            RVPresentation presentation = null;
            // Without a local attachment, the base view is used.
            if (this.LocalAttachment == null)
                return base.GetPresentationView();
            switch (LocalAttachment.AttachmentType)
            {
                // A ProDoc attachment reuses the loaded document's presentation, while an image or
                // video gets a one-slide presentation named after its media cue. A None type, or a
                // missing playlist item or document, falls back to the base view.
                case PCOAttachmentType.ProDoc:
                    if (PresentationPlaylistItem != null && PresentationPlaylistItem.PresentationDocumentInfo != null)
                        presentation = PresentationPlaylistItem.PresentationDocumentInfo.Presentation;
                    break;

                case PCOAttachmentType.Image:
                case PCOAttachmentType.Video:
                    if (MediaPlaylistItem != null && MediaPlaylistItem.MediaCueItem != null)
                    {
                        presentation = new RVPresentation(MediaPlaylistItem.MediaCueItem.DisplayName);
                        var headerSlideView = RVDisplaySlide.CreateSlide(MediaPlaylistItem.MediaCueItem);
                        presentation.AddSlide(headerSlideView);
                    }
                    break;
                case PCOAttachmentType.None:
                    break;
            }
            if (presentation == null)
                return base.GetPresentationView();

            return presentation;
        }
        #endregion methods


        public override void UploadDocumentRequest()
        {
            var pcoManager = RVPCOServiceManager.GetInstance();
            // Nothing happens without a local attachment. Image, video and ProDoc attachments are
            // sent for this PcoItemId with the flag set to true. The base upload runs for any
            // local attachment, including a None type.
            if (this.LocalAttachment != null)
            {
                var attachmentPath = LocalAttachment.AttachmentPath;
                switch (LocalAttachment.AttachmentType)
                {
                    case PCOAttachmentType.Image:
                    case PCOAttachmentType.Video:
                    case PCOAttachmentType.ProDoc:
                        pcoManager.UploadDocument(this.PcoItemId, attachmentPath, true);
                        break;
                    case PCOAttachmentType.None:
                        break;
                }
                base.UploadDocumentRequest();
            }
        }

        internal override void AcceptToken(RVPCOFileDownloadToken fileDownloadToken)
        {
            base.AcceptToken(fileDownloadToken);
            // Removing before adding keeps a token that is accepted again from delivering the same
            // download twice.
            fileDownloadToken.FileDownloaded -= FileDownloadToken_FileDownloaded;
            fileDownloadToken.FileDownloaded += FileDownloadToken_FileDownloaded;
        }

        private void FileDownloadToken_FileDownloaded(RVPCOAttachment attachment)
        {
            this.FileDownloaded(attachment);
        }

        protected override Object ClonePCO()
        {
            RVPCOPlanMediaPlaylistItem cloned = RVSerializer<RVPCOPlanMediaPlaylistItem>.CloneProObject(this);
            return cloned;
        }

        public override XElement WriteCueXElement(RVSerializerMode mode)
        {
            // Prefers the media cue, then the presentation playlist item; it returns null when
            // there is no local attachment or neither item is present.
            if (this.LocalAttachment != null)
            {
                if (this.MediaPlaylistItem != null && this.MediaPlaylistItem.MediaCueItem != null)
                {
                    return this.MediaPlaylistItem.MediaCueItem.WriteXElement(mode);
                }
                else if (this.PresentationPlaylistItem != null && this.PresentationPlaylistItem != null)
                {
                    return this.PresentationPlaylistItem.WriteXElement(mode);
                }
            }

            return null;
        }
    }
}
