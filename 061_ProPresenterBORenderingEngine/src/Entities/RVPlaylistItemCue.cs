/*
 * Playlist cues here each wrap a plan item object and serialize it in two formats: a streaming
 * XmlReader/XmlWriter format (ReadXml, WriteXmlElements and the attribute helpers) and an XElement
 * format (ReadXElement/WriteXElement). The abstract base holds the plan item, the offline flag and
 * the playlist-item identity, and forwards Path, ItemType and IsSelected to the plan item.
 * Subclasses decide which concrete plan item to build while reading and which attachment, media or
 * sequence children to emit. On the read paths the cue's IsOffline is copied onto the plan item
 * right after it is assigned, so the offline attribute must already have been read. Cloning runs
 * the cue through a serializer's CloneProObject and then PostCloneProcessing, which gives the copy
 * a new CueID and clears Disable.
 */
namespace ProPresenter.BO.RenderingEngine.Entities
{
    using ProPresenter.BO.RenderingEngine.Entities.Enum;
    using ProPresenter.BO.RenderingEngine.Entities.Interface;
    using ProPresenter.BO.RenderingEngine.Entities.Playlist;
    using ProPresenter.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.IO;
    using ProPresenter.DO.Serialization;
    using ProPresenter.BO.Common;

    #region RVPCOPlanItemsCue
    /// <summary>
    /// class <see cref="RVPCOPlanItemsCue"/>.
    /// </summary>
    public abstract class RVPCOPlanItemsCue : RVCue, IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable
    {
        /// <summary>
        /// Backing list for ContainingPlaylists. It stays null until the getter first creates it.
        /// </summary>
        private List<RVPlaylist> _containingPlaylists;

        /// <summary>
        /// IsSelected, GetConflictAttachments, WriteXmlAttributes and the WriteXmlElements
        /// overrides read this without a null check, so it must be assigned before they run. Path
        /// and ItemType fall back to empty and None when it is null.
        /// </summary>
        public RVPCOPlanItem PcoPlanItem { get; set; }

        /// <summary>
        /// Written as "1" or "0" in the XmlWriter format and through RVSerializerHelper in the
        /// XElement format. Each read path copies it onto the plan item.
        /// </summary>
        public bool IsOffline { get; set; }

        public RVPCOAttachment GetConflictAttachments()
        {
            // Delegates directly to the plan item and adds no logic of its own.
            return PcoPlanItem.GetConflictAttachments();
        }

        protected abstract object ClonePCO();

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
            // ReadXmlAttributes treats only the exact string "1" as true, so these two values
            // round-trip.
            writer.WriteAttributeString("isOffline", IsOffline ? "1" : "0");
            writer.WriteAttributeString("filePath", PcoPlanItem.Path);
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            Path = reader.GetAttribute("filePath");
            var isOfflineAtt = reader.GetAttribute("isOffline");
            // A missing attribute or any value other than "1" leaves IsOffline unchanged rather
            // than resetting it to false.
            if (isOfflineAtt != null && isOfflineAtt.Equals("1"))
            {
                IsOffline = true;
            }
        }


        #region IRVPlaylistItem

        public Guid ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Returns Name unchanged, and the setter discards the value it is given.
        /// </summary>
        public string NameWithoutExtension
        {
            get
            {
                return Name;
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from the plan item on every read. It returns string.Empty when no plan item is
        /// attached, so callers never get null from here.
        /// </summary>
        public string Path
        {
            get
            {
                if (PcoPlanItem != null) {
                    return PcoPlanItem.Path;
                }
                return string.Empty;
            }
            set
            { // nothing changes path from outside
            }
        }

        public Guid ActualParentID { get; set; }

        public RVPlaylist ParentPlaylist { get; set; }

        /// <summary>
        /// Reports None until a plan item is attached; after that it reports whatever type the plan
        /// item reports.
        /// </summary>
        public RVPlaylistItemType ItemType
        {
            get
            {
                var res = RVPlaylistItemType.None;
                if (PcoPlanItem!=null)
                {
                    res = PcoPlanItem.ItemType;
                }

                return res;
            }
        }

        public TimeSpan Duration { get; set; }

        /// <summary>
        /// Selection state is stored on the plan item rather than on the cue, so two cues sharing
        /// one plan item also share its selection.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                
                return PcoPlanItem.IsSelected;
            }
            set
            {
                // The early return means PropertyChanged fires only on an actual change. Setting
                // the same value twice raises no notification.
                if (PcoPlanItem.IsSelected == value)
                {
                    return;
                }
                PcoPlanItem.IsSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public List<RVPlaylist> ContainingPlaylists
        {
            // Created on first access, so the getter never returns null. Callers get the same list
            // each time and add to or remove from it directly.
            get { return _containingPlaylists ?? (_containingPlaylists = new List<RVPlaylist>()); }
        }

        public IRVPresentation GetPresentationView()
        {
            return null;
        }

        /// <summary>
        /// The explicit interface Clone goes through the subclass's ClonePCO, which copies by a
        /// serializer round-trip and then assigns a new identity.
        /// </summary>
        IRVPlaylistItem IRVPlaylistItem.Clone()
        {
            return (IRVPlaylistItem)this.ClonePCO();
        }

        public override object Clone()
        {
            return null;
        }

        /// <summary>
        /// The plan item's ParentPlaylist is set from the cue's first, so it is already in place
        /// when the plan item's own PostLoadProcessing runs. Without a plan item this does nothing.
        /// </summary>
        void IRVPlaylistItem.PostLoadProcessing()
        {
            if (PcoPlanItem != null)
            {
                PcoPlanItem.ParentPlaylist = ParentPlaylist;
                PcoPlanItem.PostLoadProcessing();
            }
        }
        #endregion

        
        protected RVPCOPlanItemsCue()
        {
        }

        public override XElement WriteXElement(RVSerializerMode mode) {
            XElement element = base.WriteXElement(mode);
            // ReadXElement reads this back with a default of "0" when the attribute is absent.
            element.SetAttributeValue("isOffline", RVSerializerHelper.Serialize(this.IsOffline));

        	// Header cues leave out the filePath attribute. Every other subclass writes Path,
        	// which is empty when no plan item is attached.
        	if (this is RVPCOPlanHeaderItemCue == false)
        	{
				element.SetAttributeValue("filePath", this.Path ?? "");
        	}

            if (this.PcoPlanItem != null)
            {
                // The plan item element is tagged with the ivar name "planItem". The subclass
                // readers look it up with ElementByIvarName("planItem", "item").
                var planItemElement = PcoPlanItem.WriteXElement(mode);
                planItemElement.SetElementIvarName("planItem");
                element.Add(planItemElement);
            }

            return element;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node) {
            base.ReadXElement(si, node);

            // Only IsOffline is restored here. Each subclass rebuilds the plan item itself,
            // because only the subclass knows which concrete type to construct.
            this.IsOffline = RVSerializerHelper.DeserializeBool(node.Attribute("isOffline", "0"));
        }
    }
    #endregion RVPCOPlanItemsCue

    #region RVPCOPlanHeaderItemCue
    /// <summary>
    /// class <see cref="RVPCOPlanHeaderItemCue"/>.
    /// </summary>
    public class RVPCOPlanHeaderItemCue : RVPCOPlanItemsCue
    {
        /// <summary>
        /// Element name used by the XElement format. The XmlReader format uses the separate
        /// GetElementName in the other subclasses.
        /// </summary>
        public override string GetXElementName() {
            return "RVPCOPlanHeaderItemCue";
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node) {
            base.ReadXElement(si, node);

            // The header cue always builds a header playlist item, whether or not a type element
            // is present. The media and song cues instead choose the type from the data.
            RVPCOPlanHeaderPlaylistItem planItem = new RVPCOPlanHeaderPlaylistItem();

            // try to get the item element with either the ivar of "planItem" or the class name
            XElement element = node.ElementByIvarName("planItem", "item");
            if (element != null)
            {
                planItem.ReadXElement(si, element);
            }

            // WriteXElement writes the header cue as a separate "headerCue" child. Here it is read
            // into the HeaderCue of the plan item built above.
            element = node.ElementByIvarName("headerCue", "RVHeaderCue");
            if (element != null)
            {
                planItem.HeaderCue.ReadXElement(si, element);
            }

            // The plan item is assigned only after both children are read. IsOffline was already
            // set by base.ReadXElement, so the copy on the next line carries the stored value.
            this.PcoPlanItem = planItem;

            // take the cue's IsOffline value and set it to the RVPCOPlanItem
            this.PcoPlanItem.IsOffline = this.IsOffline;
        }

        public override XElement WriteXElement(RVSerializerMode mode) {
            XElement element = base.WriteXElement(mode);

            // The base has already added the planItem element. This only adds the header cue, and
            // only when the plan item is a header playlist item.
            if (this.PcoPlanItem != null && this.PcoPlanItem is RVPCOPlanHeaderPlaylistItem)
            {
                var headerCueElement = (this.PcoPlanItem as RVPCOPlanHeaderPlaylistItem).HeaderCue.WriteXElement(mode);
                headerCueElement.SetElementIvarName("headerCue");
                element.Add(headerCueElement);
            }

            return element;
        }

        protected override object ClonePCO()
        {
            // Copies this cue through a serialize-and-deserialize round trip, then gives the copy
            // its own identity.
            var clone = RVPro6Serializer<RVPCOPlanHeaderItemCue>.CloneProObject(this);
            clone.PostCloneProcessing();
            return clone;
        }

        public override void PostCloneProcessing()
        {
            // A fresh CueID keeps the copy from sharing an identity with its source, and Disable
            // is cleared so the copy starts enabled.
            this.CueID = Guid.NewGuid();
            this.Disable = false;
        }
    }
    #endregion RVPCOPlanHeaderItemCue

    #region RVPCOPlanItemCue
    /// <summary>
    /// class <see cref="RVPCOPlanItemCue"/>.
    /// </summary>
    public class RVPCOPlanItemCue : RVPCOPlanItemsCue
    {
        /// <summary>
        /// Start-element name matched by the ReadXml loop and used by the XmlWriter format.
        /// </summary>
        public override string GetElementName()
        {
            return "RVPCOPlanItemCue";
        }

        public override void ReadXml(XmlReader reader)
        {
            // The loop runs while the reader sits on a start element. Every case falls through to
            // the reader.Read() at the bottom, so each pass advances exactly one node after the
            // case's own reading.
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "RVPCOPlanItemCue":
                        ReadXmlAttributes(reader);
                        break;

                    case "_-RVPCOPlanItem-_pcoPlanItem":
                        // This cue type stores its plan item child as a header playlist item.
                        // IsOffline is copied only if the cue element, whose attributes set it,
                        // came earlier in the stream.
                        var pcoPlanItem = new RVPCOPlanHeaderPlaylistItem();
                        pcoPlanItem.ReadXml(reader);
                        PcoPlanItem = pcoPlanItem;
                        // take the cue's IsOffline value and set it to the RVPCOPlanItem
                        PcoPlanItem.IsOffline = IsOffline;
                        break;
                }
                reader.Read();

            }
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);
            // The wrapper name matches the case label that ReadXml looks for, so written output
            // can be read back by the same loop.
            writer.WriteStartElement("_-RVPCOPlanItem-_pcoPlanItem");
            PcoPlanItem.WriteXml(writer);
            writer.WriteEndElement();
        }

        protected override object ClonePCO()
        {
            var clone = RVSerializer<RVPCOPlanItemCue>.CloneProObject(this);
            clone.PostCloneProcessing();
            return clone;
        }

        public override void PostCloneProcessing()
        {
            this.CueID = Guid.NewGuid();
            this.Disable = false;
        }
    }
    #endregion RVPCOPlanItemCue

    #region RVPCOPlanMediaItemCue
    /// <summary>
    /// class <see cref="RVPCOPlanMediaItemCue"/>.
    /// </summary>
    public class RVPCOPlanMediaItemCue : RVPCOPlanItemsCue
    {
        public override string GetElementName()
        {
            return "RVPCOPlanMediaItemCue";
        }

        public override void ReadXml(XmlReader reader)
        {
            // Unlike the plan item cue, each case here advances the reader itself and continues.
            // Unknown elements are skipped whole by the default case.
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "RVPCOPlanMediaItemCue":
                        ReadXmlAttributes(reader);
                        reader.Read();
                        continue;

                    case "_-RVPCOPlanItem-_pcoPlanItem":
                        RVPCOPlanItem pcoPlanItem = null;
                        // The type attribute picks the concrete plan item. For example,
                        // "PlanMedia" builds a media playlist item. With any other value, or none,
                        // nothing is assigned and the reader only steps past the start tag.
                        switch (reader.GetAttribute("type"))
                        {
                            case "PlanItem":
                                pcoPlanItem = new RVPCOPlanItemPlaylistItem();
                                break;

                            case "PlanMedia":
                                pcoPlanItem = new RVPCOPlanMediaPlaylistItem();
                                break;
                        }
                        if (pcoPlanItem != null)
                        {
                            pcoPlanItem.ReadXml(reader);

                            PcoPlanItem = pcoPlanItem;
                            PcoPlanItem.IsOffline = IsOffline;
                        }
                        reader.Read();
                        continue;

                    case "_-RVMediaCue-_mediaCue":
                        
                        // An empty media element carries no media. It is skipped, along with a
                        // whitespace node that follows it, before the next pass.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            if (reader.NodeType == XmlNodeType.Whitespace)
                            {
                                reader.Read();
                            }
                            continue;
                        }
                        // The media item is parsed fully even when it ends up unused. PcoPlanItem
                        // must already be set by an earlier plan item element, because its
                        // ItemType is checked next.
                        var mediaItem = new RVMediaPlaylistItem("");
                        mediaItem.ReadXml(reader);

                        switch (PcoPlanItem.ItemType)
                        {
                            case RVPlaylistItemType.PlanItem:
                            case RVPlaylistItemType.PlanMedia:
                                // A media item with no path is dropped, so only media that points
                                // at something is attached.
                                if (string.IsNullOrEmpty(mediaItem.Path))
                                {
                                    continue;
                                }
                                
                                // The plan item's current HasLocalChanges flag is passed as
                                // isLocalChange, so the value comes from the loaded plan item
                                // rather than being fixed.
                                PcoPlanItem.SetMediaAttachment(mediaItem, isLocalChange: PcoPlanItem.HasLocalChanges);
                                continue;

                            default:
                                continue;
                        }
                    case "_-RVPCOAttachment-_localAttachment":
                        
                        // An empty local-attachment element falls back to the cue's Path, which
                        // comes from the plan item, and builds a presentation attachment from it
                        // when that path is non-empty.
                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            if (reader.NodeType == XmlNodeType.Whitespace)
                            {
                                reader.Read();
                            }
                            if (!string.IsNullOrEmpty(Path))
                            {
                                var p = new RVPCOAttachment(Path);
                                switch (PcoPlanItem.ItemType)
                                {
                                    case RVPlaylistItemType.PlanItem:
                                    case RVPlaylistItemType.PlanMedia:
                                        PcoPlanItem.SetPresentationAttachment(p, isLocalChange: PcoPlanItem.HasLocalChanges);
                                        break;
                                    default:
                                        // Inside this nested switch, continue jumps to the next
                                        // pass of the outer while loop. This ends the same way as
                                        // the break path, which reaches the continue below.
                                        continue;
                                }
                            }
                            continue;
                        }
                        var pcoAttach = new RVPCOAttachment();
                        pcoAttach.ReadXml(reader);
                        // Only ProDoc attachments are kept. Their library path is read from the
                        // serialization-native-value attribute of the following pathInLibrary
                        // element, the same shape that WriteXmlElements produces. Any other
                        // attachment type is skipped entirely.
                        if (pcoAttach.AttachmentType == PCOAttachmentType.ProDoc)
                        {
                            reader.Read();      // go to AttachmentPath element.                            
                            if (reader.Name == "pathInLibrary")
                            {
                                pcoAttach.AttachmentPath = reader.GetAttribute("serialization-native-value");
                                reader.Read();
                            }
                        
                            switch (PcoPlanItem.ItemType)
                            {
                                case RVPlaylistItemType.PlanItem:
                                case RVPlaylistItemType.PlanMedia:
                                    PcoPlanItem.SetPresentationAttachment(pcoAttach, isLocalChange: PcoPlanItem.HasLocalChanges);
                                    break;
                            }
                            reader.Read();
                        }
                        else
                        {
                            reader.SkipEntireNode();
                        }
                        continue;
                        
                    default:
                        reader.Skip();
                        continue;
                }
            }
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);
            writer.WriteStartElement("_-RVPCOPlanItem-_pcoPlanItem");
            PcoPlanItem.WriteXml(writer);
            writer.WriteEndElement();

            // Attachments are written only for PlanItem and PlanMedia. ProDoc goes out as a
            // localAttachment with pathInLibrary, while None or Video goes out as a mediaCue from
            // MediaPlaylistItem. These are the two shapes ReadXml reads back.
            switch (PcoPlanItem.ItemType) {
                    case RVPlaylistItemType.PlanItem:
                    // no break
                    case RVPlaylistItemType.PlanMedia:
                        RVPCOPlanItem planItem = PcoPlanItem;
                        // The LocalAttachment members are read only after HasAttachment has been
                        // checked.
                        if (planItem != null && planItem.HasAttachment)
                        {
                            if (planItem.LocalAttachment.AttachmentType == PCOAttachmentType.ProDoc)
                            {
                                writer.WriteStartElement("_-RVPCOAttachment-_localAttachment");
                                planItem.LocalAttachment.WriteXml(writer);
                                writer.WriteStartElement("pathInLibrary");
                                writer.WriteAttributeString("serialization-native-value", planItem.LocalAttachment.AttachmentPath);
                                writer.WriteEndElement();
                                writer.WriteEndElement();
                            }
                            else if (planItem.LocalAttachment.AttachmentType == PCOAttachmentType.None ||
                                     planItem.LocalAttachment.AttachmentType == PCOAttachmentType.Video)
                            {
                                writer.WriteStartElement("_-RVMediaCue-_mediaCue");
                                planItem.MediaPlaylistItem.WriteXml(writer);
                                writer.WriteEndElement();
                            }
                        }
                        break;
                }
        }

        protected override object ClonePCO()
        {
            var clone = RVSerializer<RVPCOPlanMediaItemCue>.CloneProObject(this);
            clone.PostCloneProcessing();
            return clone;
        }

        public override void PostCloneProcessing()
        {
            this.CueID = Guid.NewGuid();
            this.Disable = false;
        }

        public override string GetXElementName() {
            return "RVPCOPlanMediaItemCue";
        }

        public override XElement WriteXElement(RVSerializerMode mode) {
            XElement element = base.WriteXElement(mode);

            // Only one of the two is written: a media cue takes precedence over a document cue.
            // ReadXElement mirrors this by returning as soon as it finds a mediaCue.
            if (PcoPlanItem != null)
            {
                if (PcoPlanItem.MediaPlaylistItem != null && PcoPlanItem.MediaPlaylistItem.MediaCueItem != null)
                {
                    var mediaEle = PcoPlanItem.MediaPlaylistItem.MediaCueItem.WriteXElement(mode);
                    mediaEle.SetElementIvarName("mediaCue");
                    element.Add(mediaEle);
                }
                else if (PcoPlanItem.PresentationPlaylistItem != null)
                {
                    var presEle = PcoPlanItem.PresentationPlaylistItem.WriteXElement(mode);
                    presEle.SetElementIvarName("documentCue");
                    element.Add(presEle);
                }
            }

            return element;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node) {
            base.ReadXElement(si, node);

            var planItemEle = node.ElementByIvarName("planItem", "item");
            if (planItemEle != null)
            {
                RVPCOPlanItem planItem = null;

                // In the XElement format the type is a child element, whereas the XmlReader format
                // uses an attribute. Only "PlanItem" and "PlanMedia" produce a plan item.
                var typeEle = planItemEle.Element("type");
                if (typeEle != null)
                {
                    switch (typeEle.Value)
                    {
                        case "PlanItem":
                            planItem = new RVPCOPlanItemPlaylistItem();
                            break;

                        case "PlanMedia":
                            planItem = new RVPCOPlanMediaPlaylistItem();
                            break;
                    }
                }
                if (planItem != null)
                {
                    planItem.ReadXElement(si, planItemEle);

                    PcoPlanItem = planItem;
                    PcoPlanItem.IsOffline = IsOffline;
                }
            }

            // The loaded media cue is forced to foreground playback. The early return means a
            // documentCue is never read when a mediaCue exists. PcoPlanItem must already be set at
            // this point.
            var mediaNode = node.ElementByIvarName("mediaCue", "RVMediaCue");
            if (mediaNode != null)
            {
                var ele = new RVMediaPlaylistItem("");
                ele.ReadXElement(si, mediaNode);
                if (ele.MediaCueItem != null)
                {
                    ele.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
                }
                PcoPlanItem.SetMediaAttachment(ele, isLocalChange: PcoPlanItem.HasLocalChanges);
                return;
            }

            var presNode = node.ElementByIvarName("documentCue", "RVDocumentCue");
            if (presNode != null)
            {
                // The document cue's filePath attribute is decoded through DeserializeFilePath. A
                // blank or whitespace-only result creates no attachment.
                var filePath = presNode.Attribute("filePath", "");
                var deserialzedPath = RVSerializerHelper.DeserializeFilePath(filePath);

                if (!string.IsNullOrWhiteSpace(deserialzedPath))
                {
                    var p = new RVPCOAttachment(deserialzedPath);
                    PcoPlanItem.SetPresentationAttachment(p, isLocalChange: PcoPlanItem.HasLocalChanges);
                }
            }
        }
    }
    #endregion RVPCOPlanMediaItemCue

    #region RVPCOPlanSongItemCue
    /// <summary>
    /// class <see cref="RVPCOPlanSongItemCue"/>.
    /// </summary>
    public class RVPCOPlanSongItemCue
       : RVPCOPlanItemsCue
    {
        
        /// <summary>
        /// Start-element name for the song cue in the XmlReader format.
        /// </summary>
        public override string GetElementName()
        {
            return "RVPCOPlanSongItemCue";
        }

        public override void ReadXml(XmlReader reader)
        {
            // Recognised cases consume their own nodes. Anything else is skipped whole by the
            // default case.
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "RVPCOPlanSongItemCue":
                        ReadXmlAttributes(reader);
                        reader.Read();
                        break;
                    case "_-RVPCOPlanItem-_pcoPlanItem":
                        // The plan item child is always read as a song playlist item, and the
                        // cue's IsOffline is then copied onto it.
                        RVPCOPlanSongPlaylistItem pcoPlanItem = new RVPCOPlanSongPlaylistItem();
                        pcoPlanItem.ReadXml(reader);
                        PcoPlanItem = pcoPlanItem;
                        PcoPlanItem.IsOffline = IsOffline;

                        if (!string.IsNullOrEmpty(Path))
                        {
                            PcoPlanItem.Path = Path;
                        }

                        reader.Read();
                        break;
                    case "_-RVPCOAttachment-_localAttachment":

                        if (reader.IsEmptyElement)
                        {
                            reader.Skip();
                            if (reader.NodeType == XmlNodeType.Whitespace)
                            {
                                reader.Read();
                            }
                            // This uses the same fallback as the media cue: an empty local
                            // attachment becomes a presentation attachment built from Path, when
                            // Path is non-empty.
                            if (!string.IsNullOrEmpty(Path))
                            {
                                var p = new RVPCOAttachment(Path);
                                PcoPlanItem.SetPresentationAttachment(p, isLocalChange: PcoPlanItem.HasLocalChanges);
                            }
                            continue;
                        }
                        var pcoAttach = new RVPCOAttachment();
                        pcoAttach.ReadXml(reader);
                        if (pcoAttach.AttachmentType == PCOAttachmentType.ProDoc)
                        {
                            reader.Read();      // go to AttachmentPath element.                            
                            if (reader.Name == "pathInLibrary")
                            {
                                pcoAttach.AttachmentPath = reader.GetAttribute("serialization-native-value");
                                reader.Read();
                            }
                            // Unlike the media cue, there is no ItemType check here. A ProDoc
                            // attachment is attached whatever the plan item's type.
                            PcoPlanItem.SetPresentationAttachment(pcoAttach, isLocalChange: PcoPlanItem.HasLocalChanges);
                            reader.Read();
                        }
                        else
                        {
                            reader.SkipEntireNode();
                        }
                        continue;
                    default:
                        reader.Skip();
                        continue;
                }
            }
        }

        protected override void WriteXmlElements(XmlWriter writer)
        {
            base.WriteXmlElements(writer);
            writer.WriteStartElement("_-RVPCOPlanItem-_pcoPlanItem");
            PcoPlanItem.WriteXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("_-RVPCOAttachment-_localAttachment");  // Even if empty, this element needs to exist for the next elements to deserialize correctly.
            if (PcoPlanItem is RVPCOPlanSongPlaylistItem) {
                
                RVPCOPlanSongPlaylistItem headerPlanItem = (PcoPlanItem as RVPCOPlanSongPlaylistItem);
                if (headerPlanItem != null && headerPlanItem.LocalAttachment != null)
                {
                    // Attachment content is written only when the plan item has no local changes
                    // and the cue is not offline. Otherwise the element stays empty, and ReadXml
                    // then falls back to Path.
                    if (!headerPlanItem.HasLocalChanges && !IsOffline)
                    {
                        headerPlanItem.LocalAttachment.WriteXml(writer);
                        writer.WriteStartElement("pathInLibrary");
                        writer.WriteAttributeString("serialization-native-value", headerPlanItem.LocalAttachment.AttachmentPath);
                        writer.WriteEndElement();
                    }
                }
            }
            writer.WriteEndElement();
        }

        protected override object ClonePCO()
        {
            var clone = RVSerializer<RVPCOPlanSongItemCue>.CloneProObject(this);
            clone.PostCloneProcessing();
            return clone;
        }

        public override void PostCloneProcessing()
        {
            this.CueID = Guid.NewGuid();
            this.Disable = false;
        }

        /// <summary>
        /// Element name used by the XElement format.
        /// </summary>
        public override string GetXElementName() {
            return "RVPCOPlanSongItemCue";
        }

        /// <summary>
        /// Either child may be written, or both: a document cue when there is a presentation
        /// playlist item, and a single sequence wrapped in an array element.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode) {
            XElement element = base.WriteXElement(mode);

            if (PcoPlanItem != null)
            {
                if (PcoPlanItem.PresentationPlaylistItem != null)
                {
                    var presEle = PcoPlanItem.PresentationPlaylistItem.WriteXElement(mode);
                    presEle.SetElementIvarName("documentCue");
                    element.Add(presEle);
                }
                if (PcoPlanItem.PCOSongSequence != null)
                {
                    var array = new XElement("array");
                    array.SetElementIvarName("pcoSequences");
                    // If the sequence has no back-reference to its plan item, one is set before
                    // the sequence is written.
                    if (PcoPlanItem.PCOSongSequence.PCOPlanItem == null)
                    {
                        PcoPlanItem.PCOSongSequence.PCOPlanItem = PcoPlanItem;
                    }
                    var seqEle = PcoPlanItem.PCOSongSequence.WriteXElement(mode);
                    array.Add(seqEle);
                    element.Add(array);
                }
            }

            return element;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node) {
            base.ReadXElement(si, node);

            // try to get the item element with either the ivar of "planItem" or the class name
            var planItemEle = node.ElementByIvarName("planItem", "item");
            if (planItemEle != null)
            {
                RVPCOPlanItem planItem = null;

                var typeEle = planItemEle.Element("type");
                if (typeEle != null)
                {
                    // Only "PlanSong" builds a plan item. Any other value leaves PcoPlanItem as it
                    // was.
                    switch (typeEle.Value)
                    {
                        case "PlanSong":
                            planItem = new RVPCOPlanSongPlaylistItem();
                            break;
                    }
                }
                if (planItem != null)
                {
                    planItem.ReadXElement(si, planItemEle);

                    PcoPlanItem = planItem;
                    PcoPlanItem.IsOffline = IsOffline;
                }

                // Each child of the attachments element is read into a new attachment and appended
                // to the song plan item's PcoAttachments.
                var attachmentsEle = planItemEle.Element("attachments");
                foreach (XElement attachmentEle in attachmentsEle.Elements())
                {
                    var attachments = (planItem as RVPCOPlanSongPlaylistItem).PcoAttachments;
                    var pcoAttach = new RVPCOAttachment();
                    pcoAttach.ReadXElement(si, attachmentEle);
                    attachments.Add(pcoAttach);
                }
                
            }

            // This uses the same document-cue handling as the media cue: a non-blank decoded
            // filePath becomes a presentation attachment.
            var presNode = node.ElementByIvarName("documentCue", "RVDocumentCue");
            if (presNode != null)
            {
                var filePath = presNode.Attribute("filePath", "");
                var deserialzedPath = RVSerializerHelper.DeserializeFilePath(filePath);

                if (!string.IsNullOrWhiteSpace(deserialzedPath))
                {
                    var p = new RVPCOAttachment(deserialzedPath);
                    PcoPlanItem.SetPresentationAttachment(p, isLocalChange: PcoPlanItem.HasLocalChanges);
                }
            }


            // try to get the sequence element with either the ivar of "pcoSequences" or the class name
            var seqArrayEle = node.ElementByIvarName("pcoSequences", "array");
            if (seqArrayEle != null)
            {

                // The sequence and the plan item are linked in both directions before ReadXElement
                // runs, so both references are in place while the sequence is read.
                var pcoSeq = new RVPCOSongSequence();
                pcoSeq.PCOPlanItem = PcoPlanItem;
                PcoPlanItem.PCOSongSequence = pcoSeq;
                pcoSeq.ReadXElement(si, seqArrayEle);
            }
        }
    }
    #endregion RVPCOPlanSongItemCue
}
