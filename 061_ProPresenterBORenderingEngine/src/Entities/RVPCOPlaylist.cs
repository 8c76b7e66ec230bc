using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Resources;
using ProPresenter.Common;

namespace ProPresenter.BO.RenderingEngine.Entities
{
	/// <summary>
	/// Derived playlist that represents a Church Online Plan in a Playlist
	/// </summary>
	public class RVPCOPlaylist : RVPlaylist
	{
		#region Fields

		private ProPresenter.BO.Common.RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVPlaylistItem> _playlistItems;
		private RVPCOPlanCue _pcoPlanCue;
		private int _pcoPlanId;
	    private bool _isOffline;

		#endregion

		#region Properties

		/// <summary>
		/// Read only property that will always check whether there are any conflicts for this PCO Playlist
		/// </summary>
		public bool HasConflicts
		{
			get
			{
				// An offline playlist never reports conflicts, whatever state its plan cue holds.
				if (IsOffline)
				{
					return false;
				}

				return this.PcoPlanCue.HasConflicts;
			}
		}

		/// <summary>
		/// Will subscribe to the PcoPlanItemsChanged event so we can know when our plan changed on and can update some of our items
		/// </summary>
		public RVPCOPlanCue PcoPlanCue
		{
			get
			{
				return _pcoPlanCue;
			}
			set
			{
				if (_pcoPlanCue != value)
				{
					_pcoPlanCue = value;

					if (_pcoPlanCue != null)
					{
						// Removing the handler before adding it keeps a repeated assignment of the
						// same cue from subscribing twice. The old cue is never unsubscribed, so
						// it can still mark this playlist dirty.
						_pcoPlanCue.PcoPlanItemsChanged -= new Action(PcoPlanCue_PcoPlanItemsChanged);
                                                _pcoPlanCue.PcoPlanItemsChanged += new Action(PcoPlanCue_PcoPlanItemsChanged);
					}
				}
			}
		}

        /// <summary>
        /// Each child in the playlist will be a part of the plan so we will create the playlist through the plan
        /// </summary>
        public override ProPresenter.BO.Common.RVObservableCollection<ProPresenter.BO.RenderingEngine.Entities.Interface.IRVPlaylistItem> PlaylistItems
        {
            get
            {
                // will create the playlist items if we havnt already
                if (_playlistItems.Count == 0)
                {
                    IEnumerable<IRVPlaylistItem> items = this.PcoPlanCue.GetPcoPlanPlaylistItems();

                    // lets create the ipslaylistitems if we were able to create some from the plan
                    if (items.Count() > 0)
                    {
                        _playlistItems.Clear();

                        foreach (IRVPlaylistItem item in items)
                        {
                            // Each item gets its parent and post-load processing before it is
                            // added, so collection-changed handlers never see an item without a
                            // parent.
                            item.ParentPlaylist = this;
                            item.PostLoadProcessing();
                        }

                        _playlistItems.AddRange(items);
                    }
                }

                // NOTE: We need to put this setter here because when the setter is used somewhere else it causes all the plan song items to disappear because the getter will no longer recreate them because they are no longer null
                return _playlistItems;
            }
            // The setter ignores its value on purpose; assigning a list from outside would stop
            // the getter from rebuilding the plan items.
            set
            {
            }
        }

        public bool IsOffline
        {
            get { return _isOffline; }
            private set
            {
                _isOffline = value;
                OnPropertyChanged("IsOffline");
            }
        }

        /// <summary>
        /// id of the PCO plan from the json
        /// </summary>
        public int PcoPlanId
        {
            get
            {
                return _pcoPlanId;
            }
            set
            {
                _pcoPlanId = value;
            }
        }

		#endregion

		#region Constructors

		/// <summary>
        /// constructor for Leaf creation
        /// </summary>
		public RVPCOPlaylist() 
            : base(true)
		{
            this.IsPcoPlaylist = true;
		}

        /// <summary>
        /// constructor that accepts a plan, used for new import
        /// </summary>
        /// <param name="pcoPlan"></param>
        public RVPCOPlaylist(RVPCOPlan pcoPlan)
            : base(pcoPlan.Name, true)
        {
            IsPcoPlaylist = true;
            // PcoPlanCue is set by Initialize, which this constructor relies on having run through
            // the base constructor before this line.
            this.PcoPlanCue.FetchPcoPlanItems(pcoPlan);
        }

		#endregion
		/// <summary>
		/// sets the PCO playlist to offline mode, clearing out all of the additional fields that were associated with it.
		/// </summary>
		public void SetOffline()
		{
		    // The cue can be null here, since assigning PcoPlanCue allows null.
		    if (_pcoPlanCue != null)
		    {
		        _pcoPlanCue.SetOffline();
		    }
            // Clearing IsPcoPlaylist makes the playlist save as a plain leaf, type "3".
            IsPcoPlaylist = false;
            IsOffline = true;
        }

		#region Initialization

		/// <summary>
		/// Will create the PCO specific properties
		/// </summary>
		protected override void Initialize()
		{
			ID = Guid.NewGuid();
			ModifiedDate = DateTime.Now;
			PcoPlanCue = new RVPCOPlanCue();
			PlayLists = new RVObservableCollection<RVPlaylist>();
			// The backing list must exist before the PlaylistItems getter below runs, because that
			// getter reads its Count.
			_playlistItems = new RVObservableCollection<IRVPlaylistItem>();

			// we dont want to be able to name a leaf since we have decided in the past we dont want to have duplicates names
			// for leafs, so lets name the playlist to something we like and know one can edit
			if (this.IsLeaf)
			{
				Name = RVPlaylistResource.ResourceManager.GetString("LEAF_NAME", System.Threading.Thread.CurrentThread.CurrentUICulture);
			}

            // Going through the PlaylistItems getter here may already try to build items from the
            // new, empty plan cue.
            this.PlaylistItems.ObservableCollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CueItems_CollectionChanged);
            this.PlaylistItems.ObservableCollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(CueItems_CollectionChanged);
		}

		#endregion

		/// <summary>
		/// PCO Plan has new items
		/// </summary>
		private void PcoPlanCue_PcoPlanItemsChanged()
		{
			SetDirty(true);
		}

        // Clears the playlist items so they are rebuilt from the plan on next access
        public void RefreshPlaylistItems()
        {
            // The handler is detached during the clear so the reset does not raise
            // collection-change work as though the user had removed items.
            PlaylistItems.ObservableCollectionChanged -= CueItems_CollectionChanged;

            _playlistItems.Clear();
            
            PlaylistItems.ObservableCollectionChanged += CueItems_CollectionChanged;
        }

		#region Deserialization

		/// <summary>
		/// Will read in the RVPCOPlaylist levels attributes and elements
		/// </summary>
		/// <param name="reader">The xml reader that is with the xsml data</param>
		public override void ReadXml(System.Xml.XmlReader reader)
		{
			//1.  Read in all the attributes we could need for Leaf
			ReadXmlAttributes(reader);

			//2.  Read Elements
			ReadXmlElements(reader);
		}

		/// <summary>
		/// Will read in all the attributes for a leaf
		/// </summary>
		/// <param name="reader">The xml reader that is with the xsml data</param>
		protected override void ReadXmlAttributes(System.Xml.XmlReader reader)
		{
            base.ReadXmlAttributes(reader);

            string isOfflineString = reader.GetAttribute("isOffline");

            // Only the exact string "1" turns offline on; a missing or other value leaves the
            // current state as it is.
            if (isOfflineString != null && isOfflineString.Equals("1"))
            {
                this.IsOffline = true;
            }

            // grab guid from attribute
            string pcoPlanUUID = reader.GetAttribute("UUID");
            // A UUID attribute overrides the random ID from Initialize; a later playlistUUID
            // element can override it again.
            if (!String.IsNullOrEmpty(pcoPlanUUID))
            {
                this.ID = RVSerializerHelper.DeserializeGuid(pcoPlanUUID);
            }
        }

        #region Read XML Elements

        /// <summary>
        /// Will read in all the elements from the XML for an RVPCOPlaylist
        /// </summary>
        /// <param name="reader">The xml reader that is with the xsml data</param>
        protected override void ReadXmlElements(System.Xml.XmlReader reader)
        {
            // This step the reader from the wrapper element into its first child; if called
            // already inside, it starts at the current element.
            if (reader.Name == "RVPCOPlaylist" && reader.NodeType == XmlNodeType.Element)
            {
                reader.Read();
            }

            while (reader.IsStartElement())
            {
                // Each child is a keyed plist entry, and unknown keys are skipped.
                string key = reader.GetAttribute("serialization-dictionary-key");
                var value = reader.GetAttribute("serialization-native-value");

                switch (key)
                {
                    case "playlistData":
                        var pcoPlanCue = new RVPCOPlanCue();

                        // The new cue is read fully before it is assigned, so a failed read leaves
                        // the current cue unchanged.
                        pcoPlanCue.ReadXml(reader);

                        PcoPlanCue = pcoPlanCue;

                        break;

                    case "playlistType":
                        IntializePlaylistType(this, value);
                        break;

                    case "playlistName":
                        Name = value;
                        break;

                    case "playlistUUID":
                        ID = RVSerializerHelper.DeserializeGuid(value);
                        break;

                    case "playlistModifiedDate":
                        ModifiedDate = RVSerializerHelper.DeserializeDateTime(value);
                        break;
                }

                // Every entry is skipped whole after handling, whether or not it was read, so the
                // loop always moves to the next sibling.
                RVSerializerHelper.SkipEntireNode(reader);
            }

            // lets reads end elements not part of the plist format we will need the child of playlistChildren and its ending node
            if (!reader.IsEmptyElement)
            {
                reader.ReadEndElement();
            }
        }

        #endregion

        #endregion

		#region Serialization

        protected override void WriteXmlElements(XmlWriter writer)
        {
            // Online and offline saves write different wrappers, and the end-element calls below
            // must match whichever branch ran.
            if (!IsOffline)
            {
                //--  Save node
                writer.WriteStartElement(this.PcoPlanCue.GetElementName());
                this.PcoPlanCue.WriteXml(writer);

                // Write: ItemCues
                writer.WriteStartElement("itemCues");
                writer.WriteAttributeString("containerClass", "NSMutableArray");
            }
            else //IsOffline
            {
                // yes this is the weirdest way to represent this, but the closing of the NSMutableArray writes out the the close for the child, so you have to do that 
                // seperate and the prefacing of the close element above needs to be spoofed
                writer.WriteStartElement("NSMutableArray");
                writer.WriteAttributeString("containerClass", "NSMutableArray");
                writer.WriteAttributeString("serialization-dictionary-key", "playlistChildren");
            }

            if (IsLeaf)
            {
                for (int i = 0; i < PlaylistItems.Count; i++)
                {
                    var playlistItem = PlaylistItems[i];

                    // Check to see if the playlist item is a multi-plan-item entry
                    RVPCOPlanItemsCue pcoPlanItemsCue = PcoPlanCue.PlanItemCues.FirstOrDefault(item => item.PcoPlanItem.Equals(playlistItem));
                    if (pcoPlanItemsCue != null)
                    {
                        // So multi-plan-items get written out as just a single element from the perspective of 
                        // the Pro-Hash-file, but in-memory there needs to first get represented by some 
                        // multi-plan-item data stuff (i.e., the child items of the bank are themselves 
                        // playlist items) for the pro-memory to have the expected/proper data on-hand to be 
                        // able to be passed back out to PCO
                        writer.WriteStartElement(pcoPlanItemsCue.GetElementName());
                        pcoPlanItemsCue.WriteXml(writer, i);
                        // pco planitem: end pcoPlanItemsCue
                        writer.WriteEndElement();
                    }
                    else
                    {
                        string playlistItemElementName = playlistItem.GetElementName();
                        writer.WriteStartElement(playlistItemElementName);
                        playlistItem.WriteXml(writer, i);
                        writer.WriteEndElement();
                    }
                }
            }

            // Write : End ItemCues
            writer.WriteEndElement();

            // playlist child children: end NSMutableArray			
            if (!IsOffline)
            {
                // child children: end NSMutableArray
                writer.WriteEndElement();
            }

            // Write end uuid
            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.Serialize(ID));
            writer.WriteAttributeString("serialization-dictionary-key", "playlistUUID");
            // this: end NSMutableString	
            writer.WriteEndElement();

            //Write End :Playlist Type
            writer.WriteStartElement("NSNumber");
            writer.WriteAttributeString("serialization-native-value", GetPlaylistType(this));
            writer.WriteAttributeString("serialization-dictionary-key", "playlistType");
            //this: end NSNumber	
            writer.WriteEndElement();

            // Write: ModifiedDate
            writer.WriteStartElement("NSDate");
            writer.WriteAttributeString("serialization-native-value", RVSerializerHelper.SerializeDateTime(ModifiedDate));
            writer.WriteAttributeString("serialization-dictionary-key", "playlistModifiedDate");
            //this: end NSDate
            writer.WriteEndElement();

            // Write: Name
            writer.WriteStartElement("NSMutableString");
            writer.WriteAttributeString("serialization-native-value", this.Name);
            writer.WriteAttributeString("serialization-dictionary-key", "playlistName");
            //this: end NSMutableString
            writer.WriteEndElement();
        }

	    /// <summary>
	    /// evaluated the playlist to determine what the proper value for the playlist type is
	    /// </summary>
	    /// <param name="playlist">The playlist to evaluate</param>
	    /// <returns>the PCO playlist type id, used in reading/saving the playlist type</returns>
        private static string GetPlaylistType(RVPCOPlaylist playlist)
	    {
	        // If it's a PCO Plan and it's also not Offline: Yes, it's a type PCO Plan
	        // which is an "8" - Otherwise, it's really just a Leaf, which is a "3"
	        return playlist.IsPcoPlaylist && !playlist.IsOffline ? "8" : "3";   
	    }

	    /// <summary>
	    /// Intializes the playlist type
	    /// </summary>
	    /// <param name="playlist">The playlist to intialize the type on</param>
	    /// <param name="value">the playlist type</param>
	    private static void IntializePlaylistType(RVPCOPlaylist playlist, string value)
		{
            // Any playlist read this way is a leaf; unknown type values leave IsPcoPlaylist as it
            // was.
            playlist.IsLeaf = true;

            switch (value)
            {
                case "8":
                       playlist.IsPcoPlaylist = true;                    
                    break;
                case "3":
                    playlist.IsPcoPlaylist = false;
                    break;
                default:
                    break;
            }
		}

		#endregion

		#region Public Class Methods

        /// <summary>
        /// Will trigger the PCO Plan to update itself
        /// </summary>
        public void RefreshPlaylist()
        {
            PcoPlanCue.RefreshPcoPlan();
        }

        /// <summary>
        /// will collate conflict attachments from all playlist items
        /// </summary>
        /// <returns></returns>
        public List<RVPCOAttachment> GetAllConflictAttachments()
        {
            var conflictAttachments = new List<RVPCOAttachment>();

            conflictAttachments.AddRange(this.PcoPlanCue.GetAllConflictAttachments());

            return conflictAttachments;
        }

	    /// <summary>
	    /// Will clone the playlist object.  If we are specified to try and reatin the same id it will do this as well.  This is used for importing actual RVPlaylist objects that already
	    /// exist from a file
	    /// </summary>
	    /// <param name="retainId"></param>
	    /// <returns></returns>
        public override RVPlaylist Clone(bool retainId = false)
        {
            // MemberwiseClone is shallow: the clone shares the event subscriptions with the
            // original, and gets its own plan cue and item list below.
            RVPCOPlaylist clone = this.MemberwiseClone() as RVPCOPlaylist;

            if (clone != null)
            {
                // The empty list makes the getter rebuild the items from the cloned cue, with the
                // clone as their parent.
                clone._playlistItems = new RVObservableCollection<IRVPlaylistItem>();
                clone.PcoPlanCue = (RVPCOPlanCue)this.PcoPlanCue.Clone();

                clone.PostLoadProcessing();

                if (!retainId)
                {
                    clone.ID = Guid.NewGuid();
                }

                clone.ParentPlaylist = null;

                // IsOffline is set again through its property so the clone raises its own change
                // notice.
                clone.IsOffline = this.IsOffline;
            }

            return clone;
        }

        /// <summary>
        /// Called when an attachment has been downloaded.  It will be handed its token that was generated when the file download request was previously started
        /// This token will be handen to the PCO Plan item so that item can deal with the token when it's ready.
        /// </summary>
        /// <param name="fileDownloadToken">The file download token to use</param>
        /// <param name="attachment">The attachment to use to find which plan item to pass the file download over to</param>
        public void AttachFileDownloadToken(RVPCOFileDownloadToken fileDownloadToken, RVPCOAttachment attachment)
        {
            RVPCOPlanItem planItem = GetCorrespondingPlanItem(attachment);

            // Attachments that match no plan item drop the token silently.
            if (planItem != null)
            {
                planItem.AcceptToken(fileDownloadToken);
            }
        }

        /// <summary>
        /// loops through the plan items to find the one that contains the attachment
        /// </summary>
        /// <param name="attachmentForUpload">the found attachment</param>
        /// <returns></returns>
        public RVPCOPlanItem GetCorrespondingPlanItem(RVPCOAttachment attachmentForUpload)
        {
            return this.PcoPlanCue.GetCorrespondingPlanItem(attachmentForUpload);
        }

        #region X-Elements
        public override string GetXElementName()
        {
            return "RVPCOPlaylistNode";
        }

        /// <summary>
        /// Will write the object out as a xelement
        /// </summary>
        /// <param name="mode">serialization mode</param>
        /// <returns></returns>
        public override System.Xml.Linq.XElement WriteXElement(RVSerializerMode mode)
        {
            XElement node = new XElement(GetXElementName());

            node.SetAttributeValue("UUID", RVSerializerHelper.Serialize(this.ID));
            node.SetAttributeValue("modifiedDate", RVSerializerHelper.SerializeDateTime(this.ModifiedDate));

            // set special atts
            string playlistType = GetPlaylistType(this);

            node.SetAttributeValue("type", playlistType);

            node.SetAttributeValue("isExpanded", RVSerializerHelper.Serialize(this.IsPlaylistExpanded));

            // add child nodes
            node.Add(this.PcoPlanCue.WriteXElement(mode));

            XElement eventsNode = new XElement("array");
            StringHelper.SetElementIvarName(eventsNode, "events");
            foreach (RVPlaylistEvent tvCue in this.Events)
            {
                eventsNode.Add(tvCue.WriteXElement(mode));
            }
            node.Add(eventsNode);

            return node;
        }

        /// <summary>
        /// Reads in an XElement related to this object
        /// </summary>
        /// <param name="si">serialization info</param>
        /// <param name="node">xml node</param>
        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // attributes
            if (node.Attribute("UUID") != null)
                this.ID = RVSerializerHelper.DeserializeGuid(node.Attribute("UUID").Value);
            if (node.Attribute("modifiedDate") != null)
                this.ModifiedDate = RVSerializerHelper.DeserializeDateTime(node.Attribute("modifiedDate").Value);

            // check to determine playlist type
            // NOTE: we cant check for anything other than 3 as a leaf, because we have shipped programs that used 0 as a leaf too
            if (node.Attribute("type").Value == "3")
            {
                this.IsPcoPlaylist = false;
            }
            if (node.Attribute("isExpanded") != null)
                this.IsPlaylistExpanded = RVSerializerHelper.DeserializeBool(node.Attribute("isExpanded").Value);

            // child not myself but parent that holds a list of objects
            XElement childNode;

            // child pco item cues node
            childNode = node.Element("RVPCOPlanCue");
            if (childNode != null)
            {
                PcoPlanCue.ReadXElement(si, childNode);
                // The display name follows the plan cue, so a name stored elsewhere is replaced.
                this.Name = this.PcoPlanCue.DisplayName;
            }

            childNode = StringHelper.ElementByIvarName(node, "events", "array");
            if (childNode != null)
            {
                foreach (XElement evNode in childNode.Elements())
                {
                    RVPlaylistEvent evt = new RVPlaylistEvent();
                    evt.ReadXElement(si, evNode);
                    // Events are attached through Parent alone; this loop never adds them to
                    // Events itself.
                    evt.Parent = this;
                }
            }
        }
        #endregion

        #endregion

	}
}
