/*
 * Wraps one presentation file from the library as a lightweight record. Load reads only a few
 * attributes of the root element, then records the path, takes the name from that path and
 * resolves the stored arrangement ID to an arrangement object. The full RVPresentation is fetched
 * by path through RVPresentationDocument whenever Presentation is read. Its PropertyChanged events
 * are mirrored back into this object, and edits made here are pushed into the fetched
 * presentation. Changes are raised through INotifyPropertyChanged for binding, and
 * RVBiblePresentationInfo differs only in the type it reports.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Windows;
using ProPresenter.Model;
using ProPresenter.BO.Common;
using ProPresenter.Common;
using System.Reflection;
using System.Collections.Specialized;
using System.Runtime.Serialization;  
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Both this class and RVBiblePresentationInfo use the same root element name, so either can
    /// read the same kind of document.
    /// </summary>
    [XmlRoot(ElementName = "RVPresentationDocument")] // must be named "RVPresentationDocument"
    [KnownType(typeof(RVPowerPointPresentationInfo))]
    [KnownType(typeof(RVBiblePresentationInfo))]
    public class RVPresentationInfo : INotifyPropertyChanged, IXmlSerializable
    {
        #region Constants and static fields

        /// <summary>
        /// One serializer instance is shared by every call to Load.
        /// </summary>
        private static RVPro6PresentationInfoSerializer _serializer = new RVPro6PresentationInfoSerializer();

        #endregion
        #region Private member fields

        private string _name;
        private string _category;
        private string _author = String.Empty;
        private string _copyrightNumber = String.Empty;
        private string _copyrightYear = String.Empty;
        private string _artist = String.Empty;
        private string _publisher = String.Empty;
        private DateTime? _lastDateUsed;
        private bool _isDirty;
        private bool _isSelected;
        private bool _isEditingName;
        private bool _isActive;
        /// <summary>
        /// Set only through the Presentation setter; the getter reuses it only for PowerPoint
        /// presentations, and IsLoaded tests it.
        /// </summary>
        private RVPresentation _presentation = null;
        private Guid _selectedArrangementID;
        private RVGroupArrangement _groupArrangement = null;
        /// <summary>
        /// Holds the list most recently built by the GroupArrangements getter.
        /// </summary>
        private IEnumerable<RVGroupArrangement> _groupArrangements = null;

        #endregion
        #region Event definitions

        public event EventHandler Reloaded;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Subclasses may override this to report a different kind of library entry.
        /// </summary>
        public virtual string InfoType
        {
            get
            {
                return "Library";
            }
        }

        #region Entity Properties

        public virtual string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Nothing changes while no presentation can be fetched; the stored name is read
                // back from Presentation rather than copied from value, so both stay the same.
                if (_name != value && Presentation != null)
                {
                    Presentation.Name = value;
                    _name = Presentation.Name;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember]
        public virtual string Category
        {
            get
            {
                return _category;
            }
            set
            {
                if ( _category != value)
                {
                    _category = value;
                    // The category is copied into the presentation only when
                    // RVPresentationDocument already has it loaded for this path.
                    if (IsPresentationLoaded)
                        Presentation.Category = _category;
                    OnPropertyChanged("Category");
                }
            }
        }

        [DataMember]
        public DateTime? LastDateUsed
        {
            get
            {
                return _lastDateUsed;
            }
            // Private so the value comes only from the constructor, XML attributes or the
            // presentation's own LastDateUsed change.
            private set
            {
                DateTime? lastDateUsed = value;
                if (lastDateUsed == null)
                    lastDateUsed = DateTime.Now;

                if (!_lastDateUsed.Equals(value))
                {
                    _lastDateUsed = value;
                    OnPropertyChanged("LastDateUsed");
                }
            }
        }

        public bool IsEditingName
        {
            get
            {
                return _isEditingName;
            }
            set
            {
                _isEditingName = value;
                OnPropertyChanged("IsEditingName");
            }
        }

        // Group Arrangement Support
        public IEnumerable<RVGroupArrangement> GroupArrangements
        {
            get 
            {
                if (Presentation != null)
                {
                    // Each read builds a new list and puts a null entry at index 0 ahead of the
                    // presentation's own arrangements; with two arrangements the result holds
                    // three items, the first being null.
                    List<RVGroupArrangement> groupAllInclusive = Presentation.GroupArrangements.ToList();
                    groupAllInclusive.Insert(0, null);
                    this._groupArrangements = groupAllInclusive;
                    // Hooks the presentation's collection so later adds and removes raise a change
                    // for GroupArrangements.
                    RegisterGroupArrangementsChangedEvents();
                    return this._groupArrangements;
                }
                else
                    return new List<RVGroupArrangement>();
            }
        }

        // We need a 2 different variables
        // GroupArrangement is the "current" selected group this needs to update the presenation.
        // GroupArrangementId is the ID of the presetation that's selected, this gets updated
        // on post load processing and when GroupArrangement gets set.
        public Guid GroupArrangementId { get; private set; }
        public RVGroupArrangement GroupArrangement
        {
            get
            {
                if (_groupArrangement == null)
                {
                    // Reading Presentation fetches the document by path and subscribes to its
                    // property changes.
                    RVPresentation presentation = Presentation;
                }
                return this._groupArrangement;
            }
            set
            {
                // This guard also stops the echo when Presentation_PropertyChanged assigns back
                // the arrangement that was just pushed into the presentation.
                if (_groupArrangement != value)
                {
                    _groupArrangement = value;

                    // Update the selected group ID
                    if (GroupArrangement != null)
                        GroupArrangementId = GroupArrangement.ID;
                    else
                        GroupArrangementId = Guid.Empty;

                    if (Presentation != null)
                    {
                        Presentation.GroupArrangement = value;
                        // Choosing an arrangement counts as an edit, so the presentation is marked
                        // for saving.
                        Presentation.IsDirty = true;
                    }
                    OnPropertyChanged("GroupArrangement");
                }
            }
        }

        
        public string PresentationPath { get; private set; }

        #endregion
        #region UI Properties

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                _isDirty = value;
                OnPropertyChanged("IsDirty");
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
                OnPropertyChanged("IsActive");
            }
        }

        #endregion

        public RVPresentation Presentation
        {
            get
            {
                // Only a PowerPoint presentation is kept and returned from the field; any other
                // type is fetched again from RVPresentationDocument on every read.
                if (_presentation != null && _presentation.Type == Enum.RVPresentationType.PowerPoint)
                    return _presentation;

                RVPresentation presentation = null;
                if (!string.IsNullOrEmpty(PresentationPath))
                    presentation = RVPresentationDocument.FetchPresentation(PresentationPath);

                if (presentation != null)
                {
                    // Removing before adding keeps a single subscription even though this getter
                    // runs many times for the same presentation.
                    presentation.PropertyChanged -= Presentation_PropertyChanged;
                    presentation.PropertyChanged += Presentation_PropertyChanged;
                }

                return presentation;
            }
            set
            {
                this._presentation = value;
                OnPropertyChanged("Presentation");
            }
        }

        public bool IsLoaded
        {
            get
            {
                // True only when a presentation was assigned through the setter; fetched
                // presentations are not stored here, unlike IsPresentationLoaded, which asks
                // RVPresentationDocument by path.
                if (this._presentation != null)
                    return true;
                return false;
            }
        }

        public virtual bool IsEditable
        {
            get
            {
                return true;
            }
        }

        public virtual Enum.RVPresentationType Type
        {
            get { return Enum.RVPresentationType.Normal; }
        }

        public bool IsPresentationLoaded
        {
            get { return RVPresentationDocument.IsPresentationLoaded(this.PresentationPath); }
        }

        public string Author
        {
            get { return this._author; }
            set { this._author = value; }
        }

        public string Artist
        {
            get { return this._artist; }
            set { this._artist = value; }
        }

        public string Publisher
        {
            get { return this._publisher; }
            set { this._publisher = value; }
        }

        public string CopyrightNumber
        {
            get { return this._copyrightNumber; }
            set { this._copyrightNumber = value; }
        }

        public string CopyrightYear
        {
            get { return this._copyrightYear; }
            set { this._copyrightYear = value; }
        }

        #endregion

        #region Constructors

        protected RVPresentationInfo()
        {
        }

        internal RVPresentationInfo(string category, DateTime? lastDateUsed, Guid selectedArrangementID, string author, string copyrightNumber, string copyrightYear, string artist, string publisher)
        {
            // PresentationPath is still unset here, so the ID is only stored; it is turned into an
            // arrangement only by PostLoadProcessing after Load.
            Category = category;
            LastDateUsed = lastDateUsed;
            GroupArrangementId = selectedArrangementID;
            Author = author;
            Artist = artist;
            Publisher = publisher;
            CopyrightNumber = copyrightNumber;
            CopyrightYear = copyrightYear;
        }

        internal void NotifyReloaded()
        {
            if (Reloaded != null)
                Reloaded(this,null);
        }

        #endregion
        #region Real methods

        public static RVPresentationInfo Load(string presentationPath)
        {
            // Empty paths and autosave working copies are not treated as library entries and give
            // null.
            if (string.IsNullOrEmpty(presentationPath)
                || RVAutoSaveManager.IsWorkingCopy(presentationPath))
            {
                return null;
            }

            RVPresentationInfo presentationInfo = null;
            try
            {
                presentationInfo = _serializer.Load(presentationPath);

                if (presentationInfo != null)
                {
                    // The path must be set before PostLoadProcessing, which derives the name from
                    // it and fetches the presentation through it to look up the arrangement.
                    presentationInfo.PresentationPath = presentationPath;
                    presentationInfo.PostLoadProcessing();
                }
            }
            catch (Exception) 
            {
            }

            // Any exception during reading or post-processing leaves this null.
            return presentationInfo;
        }

        private void PostLoadProcessing()
        {
            this._name = RVBOHelper.GetNameFromPath(PresentationPath);
            // Set the group arrangement
            if (this.GroupArrangementId != Guid.Empty)
                _groupArrangement = GetGroupArrangement(GroupArrangementId);
        }

        void Presentation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is RVPresentation presentation)
            {
                switch (e.PropertyName)
                {
                    case "Name":
                        // A rename changes the file path, so the document is registered again and
                        // the new path is recorded before Name is read back through it.
                        RVPresentationDocument.AddLoadedPresentation(presentation);
                        this.PresentationPath = presentation.PresentationPath;
                        Name = Presentation.Name;
                        break;
                    // The remaining cases copy the presentation's value into the matching property
                    // here; each is skipped if the presentation can no longer be fetched.
                    case "IsDirty":
                        if (Presentation != null)
                            IsDirty = Presentation.IsDirty;
                        break;
                    case "Category":
                        if (Presentation != null)
                            Category = Presentation.Category;
                        break;
                    case "IsSelected":
                        if (Presentation != null)
                            IsSelected = Presentation.IsSelected;
                        break;
                    case "LastDateUsed":
                        if (Presentation != null)
                            LastDateUsed = Presentation.LastDateUsed;
                        break;
                    case "GroupArrangement":
                        if (this.Presentation != null)
                            this.GroupArrangement = this.Presentation.GroupArrangement;
                        break;
                }
            }
        }

        public void SetName(string newName, bool sendNotification)
        {
            // The presentation is renamed first; the local name is set even when no presentation
            // could be fetched.
            if (Presentation != null)
                Presentation.SetName(newName, sendNotification);

            string prevName = this._name;
            this._name = newName;
            // A notification is sent only when the name actually changed and the caller asked for
            // one.
            if (_name != prevName)
                if (sendNotification)
                    OnPropertyChanged("Name");
        }

        public void Remove()
        {
            if (File.Exists(PresentationPath))
            {
                // Library watching is switched off around the deletes and switched back on
                // afterwards.
                RVPresentationDocument.SwitchLibraryWatch(false);

                try
                {
                    File.Delete(PresentationPath);
                    // If deleting the presentation file throws, the working copy is not deleted
                    // and the failure is logged.
                    string workingCopyFile = RVAutoSaveManager.GetWorkingCopyFileName(this.PresentationPath);
                    File.Delete( workingCopyFile);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Failed to delete presentation by info: " + this.PresentationPath + Environment.NewLine + ex.ToString());
                }
                // The resources folder and the loaded-document entry are removed even when a file
                // delete failed.
                if (Presentation != null && (System.IO.Directory.Exists(Presentation.ResourcesDirectory)))
                    RVBOHelper.DeleteDirectory(Presentation.ResourcesDirectory);

                if (IsPresentationLoaded)
                    RVPresentationDocument.RemoveLoadedPresentation(Presentation);

                RVPresentationDocument.SwitchLibraryWatch(true);
            }
        }

        public void Save()
        {
            // Nothing is written unless a change marked this entry dirty.
            if (this.IsDirty)
            {
                Presentation.Save(false);
            }
        }

        // Group Arrangement Support
        public RVGroupArrangement GetGroupArrangement(Guid groupArrangementId)
        {
            foreach (var groupArr in GroupArrangements)
            {
                // Skips the null entry that GroupArrangements puts at index 0; returns null when
                // no ID matches.
                if(groupArr != null)
                    if (groupArr.ID == groupArrangementId)
                    {
                        return groupArr;
                    }
            }
            return null;
        }



        /// <summary>
        /// With Conditional("DEBUG"), calls to this method are dropped from builds without DEBUG
        /// defined.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real, 
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            this.VerifyPropertyName(propertyName);

            // Copying the handler to a local means an unsubscribe between the check and the call
            // cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        
        #endregion

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // Only the root element's attributes are read, and the reader is not moved past the
            // element.
            reader.MoveToContent();
            ReadXmlAttributes(reader);
        }

        private void ReadXmlAttributes(XmlReader reader)
        {
            LastDateUsed = RVSerializerHelper.DeserializeDateTime(reader.GetAttribute("lastDateUsed"));
            Category = reader.GetAttribute("category");
            // A null result from the helper becomes Guid.Empty, which PostLoadProcessing treats as
            // no arrangement selected.
            this.GroupArrangementId = RVSerializerHelper.DeserializeNullableGuid(reader.GetAttribute("selectedArrangementID")) ?? Guid.Empty;
        }

        public void WriteXml(XmlWriter writer)
        {
        }

        #endregion

        #region Group Arrangement Support

        private void RegisterGroupArrangementsChangedEvents()
        {
            if (Presentation != null)
            {
                // Removing before adding keeps one handler even though every read of
                // GroupArrangements calls this.
                Presentation.GroupArrangements.CollectionChanged -= GroupArrangements_CollectionChanged;
                Presentation.GroupArrangements.CollectionChanged += GroupArrangements_CollectionChanged;
            }
        }

        public void GroupArrangements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("GroupArrangements");
        }

        #endregion

    }

    [XmlRoot(ElementName = "RVPresentationDocument")] // must be named "RVPresentationDocument"
    public class RVBiblePresentationInfo : RVPresentationInfo
    {
        /// <summary>
        /// Reports the Bible type; everything else is inherited unchanged from the base class.
        /// </summary>
        public override Enum.RVPresentationType Type
        {
            get { return Enum.RVPresentationType.Bible; }
        }

        public RVBiblePresentationInfo(string category, DateTime? lastDateUsed, Guid selectedArrangementID, string author, string copyrightNumber, string copyrightYear, string artist, string publisher) 
            : base(category, lastDateUsed, selectedArrangementID, author, copyrightNumber, copyrightYear, artist, publisher)
        {
        }
    }
}
