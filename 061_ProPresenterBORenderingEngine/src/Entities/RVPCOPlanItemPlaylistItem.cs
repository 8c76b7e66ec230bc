using System;
using System.Linq;
using System.Xml;
using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
	/// <summary>
	/// Presentation From Plan Item 
	///  which is downloaded directly from PCO.
	///  It is from Plans, under playlist section.
	/// </summary>
	public class RVPCOPlanItemPlaylistItem : RVPCOPlanItem
	{
		#region C'tor(s)

		public RVPCOPlanItemPlaylistItem()
		{
			PcoAttachments = new RVObservableCollection<RVPCOAttachment>();
			IsDropAreaVisible = false;
		}

		#endregion

		#region properties

		public RVObservableCollection<RVPCOAttachment> PcoAttachments { get; set; }

		private bool _isDropAreaVisible;
		public bool IsDropAreaVisible
		{
			get { return _isDropAreaVisible; }
			set 
			{ 
				_isDropAreaVisible = value;
				OnPropertyChanged("IsDropAreaVisible");
			}
		}

		#endregion

		#region methods

		#region public

		/// <summary>
		/// Return Required Attachment
		/// </summary>
		/// <returns></returns>
		public override RVPCOAttachment GetRequiredAttachment()
		{
			RVPCOAttachment pcoAttachment = null;

			// While a download is in progress no attachment is offered, so callers get null until
			// it ends.
			if (IsDownloading)
			{
				return pcoAttachment;
			}

			// Attachments of type None are never chosen, so an item whose attachments are all None
			// yields null.
			var items = PcoAttachments.Where((attachment) => attachment.AttachmentType != PCOAttachmentType.None).ToList();

			if (items.Count > 0)
			{
				//Pick up the latest one
				pcoAttachment = items.OrderBy(item => item.UpdatedAt).LastOrDefault();
			}

			return pcoAttachment;
		}

		/// <summary>
		/// Asks the request to fetch document attachments. It parses 
		/// PCO XMl responce and update its attributes. 
		/// </summary>
		/// <param name="node"></param>
		public override void FetchAttributesXML(XmlNode node)
		{
			base.FetchAttributesXML(node);

			var attachmentNodes = node.SelectNodes("attachments/attachment");
			// The list is cleared before parsing so that fetching the same item again replaces its
			// attachments instead of adding duplicates.
			PcoAttachments.Clear();

			foreach (XmlNode attachmentNode in attachmentNodes)
			{
				var attachment = new RVPCOAttachment();
				attachment.FetchAttributesXML(attachmentNode);
				PcoAttachments.Add(attachment);
			}
		}

		/// <summary>
		/// Asks the request to fetch document attachments. It parses 
		/// PCO JSON Object and update its attributes. 
		/// </summary>
		/// <param name="jsonData"></param>
		public override void FetchAttributesJSON(JToken jsonData)
		{
			base.FetchAttributesJSON(jsonData);

			// The attachments list is not cleared here, so each call appends to whatever is
			// already held; a missing "attachments" token leaves the list unchanged.
			var attachmentNodes = jsonData.SelectToken("attachments");
			if (attachmentNodes != null)
			{
				JEnumerable<JToken> attachments = attachmentNodes.Children();
				foreach (JToken attachmentNode in attachments)
				{
					var attachment = new RVPCOAttachment();
					attachment.FetchAttributesJSON(attachmentNode);
					PcoAttachments.Add(attachment);
				}
			}
		}


		/// <summary>
		/// It parses the child nodes of attachment node when playlist item is read from XML File.
		/// </summary>
		/// <param name="reader"></param>
		protected override void ReadAttachmentXmlElements(XmlReader reader)
		{
			PcoAttachments.Clear();
			// Steps past the container's start element; the loop then reads one child
			// RVPCOAttachment per pass.
			reader.Read();

			// Only RVPCOAttachment elements are handled; any other child element is skipped whole.
			while (reader.IsStartElement())
			{
				switch (reader.Name)
				{
					case "RVPCOAttachment":
						var attachment = new RVPCOAttachment();
						attachment.ReadXml(reader);
						PcoAttachments.Add(attachment);
						// After ReadXml the rest of the attachment node is skipped, so the next
						// pass starts on the following sibling.
						RVSerializerHelper.SkipEntireNode(reader);
						break;
					default:
						reader.Skip();
						break;
				}
			}

			// Consumes the container's end element so the caller continues after it.
			reader.Read();
		}

		/// <summary>
		/// Writes the attachment nodes to Xml
		/// </summary>
		/// <param name="writer">XmlWriter writer</param>
		protected override void WriteAttachmentXmlElements(XmlWriter writer)
		{
			base.WriteAttachmentXmlElements(writer);

			for (int i = 0; i < PcoAttachments.Count; ++i)
			{
				RVPCOAttachment attachment = PcoAttachments[i];

				writer.WriteStartElement(attachment.GetElementName());
				// The index is passed along with each attachment, so the order written follows the
				// collection order.
				attachment.WriteXml(writer, i);
				writer.WriteEndElement();
			}
		}
		
		public override IRVPresentation GetPresentationView()
		{
			RVPresentation views = null;

			// Without a local attachment the base view is used.
			if (LocalAttachment == null)
			{
				return base.GetPresentationView();
			}

			switch (LocalAttachment.AttachmentType)
			{
				case PCOAttachmentType.ProDoc:

					if (PresentationPlaylistItem != null && PresentationPlaylistItem.PresentationDocumentInfo != null)
					{
						views = PresentationPlaylistItem.PresentationDocumentInfo.Presentation;
					}

					break;

				case PCOAttachmentType.Image:
				case PCOAttachmentType.Video:

					if (MediaPlaylistItem != null && MediaPlaylistItem.MediaCueItem != null)
					{
						//Slides displayed on Editor view and Output
						views = new RVPresentation(MediaPlaylistItem.MediaCueItem.DisplayName, false);
						RVDisplaySlide slide = RVDisplaySlide.CreateSlide((RVCue)MediaPlaylistItem.MediaCueItem, false);

						views.AddSlide(slide);
					}
					break;

				case PCOAttachmentType.None:
					break;
			}

			// If no view could be built, for example because the playlist item or cue is missing,
			// the base view is returned instead.
			if (views == null)
			{
				return base.GetPresentationView();
			}
			else
			{
				return views;
			}
		}

		public override void UploadDocumentRequest()
		{
			var pcoServiceManager = RVPCOServiceManager.GetInstance();

			if (LocalAttachment != null)
			{
				var attachmentPath = LocalAttachment.AttachmentPath;

				switch (LocalAttachment.AttachmentType)
				{
					case PCOAttachmentType.Image:
					case PCOAttachmentType.Video:
					case PCOAttachmentType.ProDoc:
						// Only a local attachment of type image, video or ProDoc is uploaded; None
						// is skipped, but the base request still runs.
						pcoServiceManager.UploadDocument(PcoItemId, attachmentPath, true);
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

			//Otherwise, the event will be called multiple times.
			fileDownloadToken.FileDownloaded -= FileDownloadToken_FileDownloaded;
			// Removing the handler before adding it keeps a token that is accepted more than once
			// from firing FileDownloaded several times for one download.
			fileDownloadToken.FileDownloaded += FileDownloadToken_FileDownloaded;
		}

		private void FileDownloadToken_FileDownloaded(RVPCOAttachment attachment)
		{
			FileDownloaded(attachment);
		}

		#endregion

		#region Method protected

		/// <summary>
		/// Clone the object
		/// </summary>
		/// <returns></returns>
		protected override object ClonePCO()
		{
			return RVSerializer<RVPCOPlanItemPlaylistItem>.CloneProObject(this);
		}

		/// <summary>
		/// Plan items produce no cue element.
		/// </summary>
		/// <param name="mode">Serializermode Mode</param>
		/// <returns>Always null</returns>
		public override System.Xml.Linq.XElement WriteCueXElement(RVSerializerMode mode)
		{
			return null;
		}

		#endregion

		#endregion methods
	}
}
