/*
 * Represents a playlist cue that holds a plan and one item cue per plan item. It saves both in two
 * forms: a streaming XmlReader/XmlWriter form and an XElement form. FetchPcoPlanItems and
 * RefreshPcoPlan ask the plan to fetch its items, then SetPcoPlanItemsCues rebuilds PlanItemCues
 * by item type and passes each new item its old counterpart with the same PcoItemId.
 * GetPcoPlanPlaylistItems hands out the plan items and subscribes to them, so that a
 * LocalAttachment change on any of them raises PcoPlanItemsChanged. The conflict queries
 * HasConflicts, GetAllConflictAttachments and GetCorrespondingPlanItem all walk the same
 * PlanItemCues list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using System.Xml;
using System.Xml.Linq;

using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.BO.UndoRedo;
using ProPresenter.BO.UsrFileParser;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOPlanCue : RVCue
    {
        #region Constructor

        public RVPCOPlanCue()
        {
            Initialize();
        }

        /// <summary>
        /// Gives a new cue an empty item-cue collection and an empty plan, so loops, conflict
        /// checks and XML writes never meet null. FetchPcoPlanItems or ReadXElement may later
        /// replace PcoPlan.
        /// </summary>
        private void Initialize()
        {
            Disable       = false;
            PlanItemCues  = new RVObservableCollection<RVPCOPlanItemsCue>();
            PcoPlan = new RVPCOPlan();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing delegate for PcoPlanItemsChanged; PcoPlanItem_PropertyChanged invokes it
        /// directly.
        /// </summary>
        private Action _planChangeHandler;
        public event Action PcoPlanItemsChanged
        {
            add
            {
                Action prev;
                var cur = _planChangeHandler;
                // Lock-free subscribe: it combines the handler with a snapshot and publishes the
                // result with CompareExchange only if the field still holds that snapshot. If
                // another thread changed it meanwhile, the loop retries with the fresh value, so
                // no concurrent subscription is lost.
                do
                {
                    prev = cur;
                    var newHandlers = (Action)Delegate.Combine(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref _planChangeHandler, newHandlers, prev);
                } while (cur != prev);
            }
            remove
            {
                Action prev;
                var cur = _planChangeHandler;
                // Same retry pattern as add, using Delegate.Remove; removing a handler that was
                // never added leaves the invocation list as it was.
                do
                {
                    prev = cur;
                    var newHandlers = (Action)Delegate.Remove(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref _planChangeHandler, newHandlers, prev);
                } while (cur != prev);
            }
        }
        public RVPCOPlan PcoPlan { get; private set; }

        public RVObservableCollection<RVPCOPlanItemsCue> PlanItemCues { get; set; }
        public bool IsOffline { get; private set; }
        /// <summary>
        /// Recomputed on every read by scanning all item cues; nothing is cached.
        /// </summary>
        public bool HasConflicts
        {
            get
            {
                return this.AnyConflict();
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Checks if any songs/file downloads will result in a download if the songs does not matchin the library.
        /// </summary>
        /// <returns>True/false</returns>
        private bool AnyConflict()
        {
            bool result = false;
            RVPreferencesNetwork network = RVPreferencesNetwork.GetInstance();

            // Scans every item cue without stopping early, and an empty list yields false. Because
            // of short-circuiting, CheckLocally is only called when the MatchSongsInLibrary
            // preference is on. An item counts as a conflict when that check returns true, or when
            // IsDownloadRequired returns true whatever the preference.
            foreach (RVPCOPlanItemsCue planItem in this.PlanItemCues)
            {
                    if ((network.MatchSongsInLibrary && planItem.PcoPlanItem.CheckLocally()) || planItem.PcoPlanItem.IsDownloadRequired())
                    {
                        result = true;
                    }
                }

            return result;
        }

        public override string GetElementName()
        {
            return "RVPCOPlanCue";
        }

        public override void ReadXml(XmlReader reader)
        {
            // Clearing first makes a read replace the item cues rather than append to them.
            this.PlanItemCues.Clear();
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    // The loop first lands on this cue's own element: its attributes are read
                    // before Read steps inside it, so the children are visited by later
                    // iterations.
                    case "RVPCOPlanCue":
                        ReadXmlAttributes(reader);
                        reader.Read();
                        break;

                    case "_-RVPCOPlan-_pcoPlan":
                        this.PcoPlan.ReadXml(reader);
                        // Skip moves past the plan element that PcoPlan.ReadXml was handed. A
                        // whitespace node is consumed before the further Read, so the next
                        // iteration lands on the following element.
                        reader.Skip();
                        if (reader.NodeType == XmlNodeType.Whitespace)
                            reader.Read();
                        reader.Read();
                        break;
                    // Each item element type creates its matching cue subclass, reads itself, and
                    // is added in document order.
                    case "RVPCOPlanItemCue":
                        RVPCOPlanItemsCue    varItemCue    = new RVPCOPlanItemCue();
                        varItemCue.ReadXml(reader);
                        this.PlanItemCues.Add(varItemCue);
                        reader.Read();
                        break;
                    case "RVPCOPlanMediaItemCue":
                        RVPCOPlanItemsCue varMediaItemCue = new RVPCOPlanMediaItemCue();
                        varMediaItemCue.ReadXml(reader);
                        this.PlanItemCues.Add(varMediaItemCue);
                        reader.Read();
                        break;
                    case "RVPCOPlanSongItemCue":
                        RVPCOPlanItemsCue varSongItemCue = new RVPCOPlanSongItemCue();
                        varSongItemCue.ReadXml(reader);
                        this.PlanItemCues.Add(varSongItemCue);
                        reader.Read();
                        break;
                    // Read steps into this element instead of skipping it, so its child elements
                    // pass through this same switch.
                    case "RVMediaCue":
                        reader.Read();
                        break;
                    // Unrecognised elements are skipped along with their whole subtree.
                    default:
                        reader.Skip();
                        break;
                }
            }
            // Consumes the end tag of the element whose children the loop has just walked.
            reader.ReadEndElement();
        }

        protected override void ReadXmlAttributes(XmlReader reader)
        {
            base.ReadXmlAttributes(reader);
            // IsOffline becomes true only for the exact value "1"; a missing attribute or any
            // other value leaves it unchanged, which is false on a new cue.
            string readOnlyAttribute = reader.GetAttribute("isOffline");
            if (null != readOnlyAttribute && readOnlyAttribute.Equals("1"))
            {
                this.IsOffline = true;
            }
        }

        protected override void WriteXmlAttributes(XmlWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("serialization-dictionary-key", "playlistData");
            // Written as "1" or "0" to match the reader above, which accepts only "1".
            writer.WriteAttributeString("isOffline", this.IsOffline == true ? "1" : "0");
            // The plan child element must be written after the last attribute call, because
            // starting an element closes the current start tag.
            writer.WriteStartElement("_-RVPCOPlan-_pcoPlan");
            this.PcoPlan.WriteXml(writer);
            writer.WriteEndElement();
        }

        public override object Clone()
        {
            // Copies through a serializer round trip, then gives the copy its own identity.
            RVPCOPlanCue cloned = RVPro6Serializer<RVPCOPlanCue>.CloneProObject(this);
            cloned.PostCloneProcessing();
            return cloned;
        }

        public override void PostCloneProcessing()
        {
            // A fresh CueID keeps the copy distinct from its source, and clearing Disable makes
            // the copy start enabled.
            CueID = Guid.NewGuid();
            Disable = false;
        }

        /// <summary>
        /// Returns the plan items in PlanItemCues order. Each handler is removed before it is
        /// added, so repeated calls do not stack duplicate subscriptions on the same item.
        /// </summary>
        internal IEnumerable<IRVPlaylistItem> GetPcoPlanPlaylistItems()
        {
            List<IRVPlaylistItem> allPlaylistItems = new List<IRVPlaylistItem>();

            foreach (RVPCOPlanItemsCue planItemCue in this.PlanItemCues)
            {
                planItemCue.PcoPlanItem.PropertyChanged -= new PropertyChangedEventHandler(this.PcoPlanItem_PropertyChanged);
                planItemCue.PcoPlanItem.PropertyChanged += new PropertyChangedEventHandler(this.PcoPlanItem_PropertyChanged);
                allPlaylistItems.Add(planItemCue.PcoPlanItem);
            }
            return allPlaylistItems;
        }

        void PcoPlanItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only LocalAttachment changes are forwarded, and only when someone has
                // subscribed; other property names are ignored.
                case "LocalAttachment":
                    if (this._planChangeHandler != null)
                        this._planChangeHandler();
                    break;
            }
        }


        internal void RefreshPcoPlan()
        {
            // Items must be fetched before SetPcoPlanItemsCues, because it builds cues from
            // PcoPlan.PlanItems.
            this.PcoPlan.FetchItems();
            SetPcoPlanItemsCues();
        }

        internal void FetchPcoPlanItems(RVPCOPlan pcoPlan)
        {
            // Replaces the plan and takes its name as the cue's DisplayName before fetching its
            // items.
            this.PcoPlan = pcoPlan;
            this.DisplayName = pcoPlan.Name;
            pcoPlan.FetchItems();
            SetPcoPlanItemsCues();
        }

        private void SetPcoPlanItemsCues()
        {
            // A copy of the old cues is taken before Clear so the second loop can still match
            // against them.
            var tempPlanItemCues = new RVObservableCollection<RVPCOPlanItemsCue>(PlanItemCues);
            this.PlanItemCues.Clear();

            // Builds one cue per plan item in plan order. PlanItem and PlanMedia both become media
            // cues, and item types not listed here get no cue. For example, a plan with header,
            // song and video items yields a header cue, a song cue and a media cue.
            foreach (RVPCOPlanItem planItem in PcoPlan.PlanItems)
            {
                switch (planItem.ItemType)
                {
                    case RVPlaylistItemType.PlanHeader:
                        RVPCOPlanHeaderItemCue varHeaderItemCue = new RVPCOPlanHeaderItemCue();
                        varHeaderItemCue.PcoPlanItem    = planItem;
                        varHeaderItemCue.DisplayName    = planItem.Name;
                        this.PlanItemCues.Add(varHeaderItemCue);
                        break;

                    case RVPlaylistItemType.PlanItem:
                    case RVPlaylistItemType.PlanMedia:
                        RVPCOPlanMediaItemCue varMediaItemCue = new RVPCOPlanMediaItemCue();
                        varMediaItemCue.PcoPlanItem = planItem;
                        varMediaItemCue.DisplayName = planItem.Name;
                        this.PlanItemCues.Add(varMediaItemCue);
                        break;

                    case RVPlaylistItemType.PlanSong:
                        RVPCOPlanSongItemCue varSongItemCue = new RVPCOPlanSongItemCue();
                        varSongItemCue.PcoPlanItem = planItem;
                        varSongItemCue.DisplayName = planItem.Name;
                        this.PlanItemCues.Add(varSongItemCue);
                        break;
                }
            }


            // Matches each new cue to the first old cue with the same PcoItemId and reloads from
            // it. For example, if ID 7 existed before and ID 9 is new, only item 7 receives
            // ReloadOldItems, and item 9 keeps its freshly fetched state.
            foreach (RVPCOPlanItemsCue planItem in this.PlanItemCues)
            {
                RVPCOPlanItemsCue oldItem = tempPlanItemCues.Where(itemCue => itemCue.PcoPlanItem.PcoItemId == planItem.PcoPlanItem.PcoItemId).FirstOrDefault();
                if (oldItem != null)
                    planItem.PcoPlanItem.ReloadOldItems(oldItem.PcoPlanItem);
            }

        }


        public List<RVPCOAttachment> GetAllConflictAttachments()
        {
            // Collects at most one attachment per item cue and skips nulls, so the result is empty
            // when nothing conflicts.
            List<RVPCOAttachment> conflictItems = new List<RVPCOAttachment>();

            foreach (RVPCOPlanItemsCue item in this.PlanItemCues)
            {
                RVPCOAttachment conflictAttachment = item.GetConflictAttachments();
                if (conflictAttachment != null)
                    conflictItems.Add(conflictAttachment);
            }
            return conflictItems;
        }

        public void SetOffline()
        {
            // Marks this cue and each item cue present now; cues created later by
            // SetPcoPlanItemsCues are not touched by this call.
            IsOffline = true;
            foreach (RVPCOPlanItemsCue planItemsCue in this.PlanItemCues)
            {
                planItemsCue.IsOffline = true;
            }
        }

        internal RVPCOPlanItem GetCorrespondingPlanItem(RVPCOAttachment attachmentForUpload)
        {
            RVPCOPlanItem itemWithAttachment = null;
            foreach (RVPCOPlanItemsCue item in this.PlanItemCues)
            {
                RVPCOAttachment conflictAttachment = item.PcoPlanItem.GetConflictAttachments();
                if (conflictAttachment != null)
                {
                    if (attachmentForUpload.AttachmentID.Equals(conflictAttachment.AttachmentID))
                    {
                        itemWithAttachment = item.PcoPlanItem;
                        break;
                    }
                }
            }
            return itemWithAttachment;
        }
        #endregion

        #region XML Deserialization
        public override string GetXElementName()
        {
            return "RVPCOPlanCue";
        }

        /// <summary>
        /// The XElement form writes isOffline and an empty lastUpdated attribute, then the item
        /// cues in list order inside an array tagged itemCues, then the plan tagged plan.
        /// </summary>
        public override XElement WriteXElement(RVSerializerMode mode)
        {
            XElement container = base.WriteXElement(mode);
            container.SetAttributeValue("isOffline", this.IsOffline);
            container.SetAttributeValue("lastUpdated", "");
            container.SetElementIvarName("planCue");
            XElement array = new XElement("array");
            array.SetElementIvarName("itemCues");
            foreach (RVPCOPlanItemsCue itemCue in this.PlanItemCues)
            {
                array.Add(itemCue.WriteXElement(mode));
            }
            container.Add(array);
            XElement plan = this.PcoPlan.WriteXElement(mode);
            plan.SetElementIvarName("plan");
            container.Add(plan);

            return container;
        }

        public override void ReadXElement(RVSerializerInfo si, XElement node)
        {
            base.ReadXElement(si, node);
            // When the attribute is absent, "0" is used, so IsOffline reads as false.
            this.IsOffline = RVSerializerHelper.DeserializeBool(node.Attribute("isOffline", "0", false));

            // Item cues read here are appended to PlanItemCues, which this method does not clear.
            XElement items = node.ElementByIvarName("itemCues", "array");
            if (items != null)
            {
                foreach (var itemCueElement in items.Elements())
                {
                    // Every item element must carry a UUID attribute convertible to Guid, because
                    // the explicit XAttribute conversion throws otherwise.
                    Guid itemId = (Guid)itemCueElement.Attribute("UUID");
                    switch (itemCueElement.Name.LocalName)
                    {
                        // Elements of this type are passed over in this form; only header, media
                        // and song item cues are loaded.
                        case "RVPCOPlanItemCue":
                            continue;
                         
                        case "RVPCOPlanHeaderItemCue":
                            RVPCOPlanHeaderItemCue varHeaderItemCue = new RVPCOPlanHeaderItemCue();
                            varHeaderItemCue.ReadXElement(si, itemCueElement);
                            // If the element did not supply a plan item ID, the element's UUID
                            // becomes that ID.
                            if (varHeaderItemCue.PcoPlanItem.ID == Guid.Empty)
                                varHeaderItemCue.PcoPlanItem.ID = itemId;
                            this.PlanItemCues.Add(varHeaderItemCue);
                            break;

                        case "RVPCOPlanMediaItemCue":
                            RVPCOPlanItemsCue varMediaItemCue = new RVPCOPlanMediaItemCue();
                            varMediaItemCue.ReadXElement(si, itemCueElement);
                            if (varMediaItemCue.PcoPlanItem.ID == Guid.Empty)
                                varMediaItemCue.PcoPlanItem.ID = itemId;
                            this.PlanItemCues.Add(varMediaItemCue);
                            break;

                        case "RVPCOPlanSongItemCue":
                            RVPCOPlanItemsCue varSongItemCue = new RVPCOPlanSongItemCue();
                            varSongItemCue.ReadXElement(si, itemCueElement);
                            if (varSongItemCue.PcoPlanItem.ID == Guid.Empty)
                                varSongItemCue.PcoPlanItem.ID = itemId;
                            this.PlanItemCues.Add(varSongItemCue);
                            break;

                    }
                }
            }

            XElement planWrapper = node.ElementByIvarName("plan", "plan");
            // The plan is replaced only when a plan element exists; otherwise the current PcoPlan
            // (empty on a new cue) is kept.
            if (planWrapper != null)
            {
                RVPCOPlan pcoPlan = new RVPCOPlan();
                pcoPlan.ReadXElement(si, planWrapper);
                this.PcoPlan = pcoPlan;

            }
        }
        #endregion
    }

    
}
