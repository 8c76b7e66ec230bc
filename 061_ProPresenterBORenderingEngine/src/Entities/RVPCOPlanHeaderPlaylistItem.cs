/*
 * Plan item standing for a plan header: it reports the PlanHeader type and an empty Path, and
 * turns its header cue into a one-slide presentation. IsSelected and IsActive raise
 * property-change notifications only on real changes. Setting IsSelected to true also calls a
 * static, class-wide handler with the item's Name.
 */
using System;
using System.Collections.Generic;

using ProPresenter.BO.RenderingEngine.Entities.Cue;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    public class RVPCOPlanHeaderPlaylistItem : RVPCOPlanItem
    {
        private bool    _isSelected;
        private bool    _isActive;
        /// <summary>
        /// Created lazily by the ContainingPlaylists getter, so that property never returns null.
        /// </summary>
        private List<RVPlaylist>  _containingPlaylists;
        private TimeSpan _duration;
        
        public RVPCOPlanHeaderPlaylistItem()
        {
            // The header cue is created once here, and its private setter keeps outside code from
            // swapping it.
            this.HeaderCue = new RVHeaderCue();
        }

        public RVHeaderCue HeaderCue { get; private set; }
       
        #region Properties
        public Guid        ID { get; set; }
        /// <summary>
        /// Always empty; the setter discards whatever is assigned.
        /// </summary>
        public String      Path
        {
            get
            {
                return String.Empty;
            }
            private set
            { }
        }

        public Guid ActualParentID { get; set; }

        public  RVPlaylist      ParentPlaylist { get; set; }
        public  RVPlaylistItemType ItemType
        {
            get
            {
                return RVPlaylistItemType.PlanHeader;
            }
        }

        /// <summary>
        /// Only this class can set it, so it reads as a zero TimeSpan unless set internally.
        /// </summary>
        public  TimeSpan             Duration
        {
            get
            {
                return _duration;
            }
            private set
            {
                _duration = value;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The static handler runs on every assignment of true, even when the item is
                // already selected; PropertyChanged fires only when the value actually changes.
                if (value == true && RVPCOPlanHeaderPlaylistItem._selectedItemHandler != null)
                    RVPCOPlanHeaderPlaylistItem._selectedItemHandler(this.Name);

                if (this._isSelected != value)
                {
                    this._isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                if (this._isActive != value)
                {
                    this._isActive = value;
                    OnPropertyChanged("IsActive");
                }
            }
        }
        
        public List<RVPlaylist> ContainingPlaylists
        {
            get
            {
                if (_containingPlaylists == null)
                    _containingPlaylists = new List<RVPlaylist>();
                return _containingPlaylists;
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Builds a presentation titled with the header cue's DisplayName and holding one slide
        /// made from that cue. It also marks ParentPlaylist dirty, so ParentPlaylist must be set
        /// before calling.
        /// </summary>
        public IRVPresentation GetPresentationView()
        {
            RVPresentation presentation = new RVPresentation(this.HeaderCue.DisplayName);
            this.ParentPlaylist.SetDirty(true);
            var headerSlideView = RVDisplaySlide.CreateSlide((RVCue)this.HeaderCue);
            presentation.AddSlide(headerSlideView);

            return presentation;
        }

        #endregion

        #region selecteditemhandler delegate
        /// <summary>
        /// Static, so one handler list is shared by all instances, and subscribers hear selections
        /// from every header item.
        /// </summary>
        static SelectedItemHandler _selectedItemHandler;
        public static event SelectedItemHandler mSelectedItemHandler {
            add {
                SelectedItemHandler prev;
                SelectedItemHandler cur = _selectedItemHandler;
                // Same CompareExchange retry loop as an instance event, here guarding the shared
                // static field.
                do {
                    prev = cur;
                    SelectedItemHandler newHandlers = (SelectedItemHandler)System.Delegate.Combine(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref _selectedItemHandler, newHandlers, prev);
                } while (cur != prev);
            }
            remove {
                SelectedItemHandler prev;
                SelectedItemHandler cur = _selectedItemHandler;
                do {
                    prev = cur;
                    SelectedItemHandler newHandlers = (SelectedItemHandler)System.Delegate.Remove(prev, value);
                    cur = System.Threading.Interlocked.CompareExchange(ref _selectedItemHandler, newHandlers, prev);
                } while (cur != prev);
            }
        }
        #endregion

        protected override Object ClonePCO()
        {
            // Copies through a serializer round trip; no identity change follows here.
            RVPCOPlanHeaderPlaylistItem cloned = RVPro6Serializer<RVPCOPlanHeaderPlaylistItem>.CloneProObject(this);
            return cloned;
        }

        public void PostLoadProcessing()
        {
            // Passes post-load processing on to the header cue when one exists.
            if (this.HeaderCue != null)
                this.HeaderCue.PostLoadProcessing();
        }
    }
}
