/*
 * Keeps one presentation document: metadata properties, ordered slide groups whose slides are
 * flattened into a read-only Slides view, group arrangements plus a master arrangement mirroring
 * the groups, a timeline and a transition. Setters report through OnPropertyChanged, which raises
 * PropertyChanged, marks the document dirty for most property names and forwards undo events once
 * IsAdded is set. Setting IsDirty to true after PostLoadProcessing has run starts a delayed
 * background save. Save, Export and the other writers switch library watching off around the
 * shared serializer. Two XML paths exist: XmlReader/XmlWriter and XElement, each with its own
 * attribute names and version numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Cue.Pro6;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.UndoRedo;
using ProPresenter.Common;
using Color = System.Drawing.Color;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Entity behind a presentation document. Slides are owned by RVSlideGroup instances in
    /// SlideGroups, and the flat Slides list is derived from them. Callers add, insert and remove
    /// slides through the methods here so that a group is chosen, or created, and the collection
    /// handlers keep the flat list and the master arrangement in step.
    /// </summary>
    [XmlRoot(ElementName = "RVPresentationDocument")]
    public class RVPresentation : IRVPresentation, IRVClone, INotifyPropertyChanged, IRVUndoRedoable, IXmlSerializable, IXElementSerializable, IRVPresentationUndoRedo
    {
        #region member

        /// <summary>
        /// BASE_PRO6_VERSION is the versionNumber written by the XElement path. That path writes it
        /// whatever value Version was read with.
        /// </summary>
        private const int BASE_PRO6_VERSION = 600;
        private const int BASE_PRO5_VERSION = 500;
        private const int BASE_PRO4_VERSION = 400;

        /// <summary>
        /// CURRENT_PRO5_VERSION is assigned to Version by Initialize and written by the XmlWriter
        /// path. CURRENT_PRO4_VERSION replaces it there when IsPro4Presentation is set.
        /// </summary>
        protected const int CURRENT_PRO6_VERSION = 600;
        private const int CURRENT_PRO5_VERSION = 500;
        private const int CURRENT_PRO4_VERSION = 401;
        /// <summary>
        /// A single static serializer is shared by every instance and used for Load, Save, Export,
        /// SaveAsCopy, the background saves and Clone.
        /// </summary>
        private static RVPro6PresentationSerializer _serializerPro6 = new RVPro6PresentationSerializer();
        /// <summary>
        /// Static, so its value is shared by all presentations. It starts as true and is exposed
        /// through Locked.
        /// </summary>
        private static bool _isLocked = true;

        #endregion member

        #region Event

        public static event CompletedPresentationExportHandler _completedPresentationExportHandler;

        #endregion Event

        #region Property

        /// <summary>
        /// Read from preferences on every access, so it follows the current output screen setting.
        /// The constructors size new presentations from the SingleScreen values instead.
        /// </summary>
        public static float DefaultHeight
        {
            get
            {
                RVPreferences pref = RVPreferences.GetInstance();
                return pref.Display.OutputScreenHeight;
            }
        }

        public static float DefaultWidth
        {
            get
            {
                RVPreferences pref = RVPreferences.GetInstance();
                return pref.Display.OutputScreenWidth;
            }
        }

        /// <summary>
        /// Setting this affects every presentation at once, because the backing field is static.
        /// </summary>
        public static bool Locked
        {
            get { return _isLocked; }
            set { _isLocked = value; }
        }

		[DataMember]
		public Guid ID { get; set; }

		/// <summary>
		/// A null assignment is stored as an empty string, so the setter never leaves Title null.
		/// Changes mark the document dirty but are raised with needUndoRedo false, so they are not
		/// recorded for undo.
		/// </summary>
		[DataMember]
        public string Title
        {
            get
            {
                return _title;
            }

            set
            {
                if (value == null)
                {
                    value = String.Empty;
                }

                if (_title != value)
                {
                    string oldValue = _title;
                    _title = value;
                    OnPropertyChanged("Title", oldValue, value, false);
                }
            }
        }

		/// <summary>
		/// Category is in OnPropertyChanged's exclusion list, so changing it never marks the
		/// document dirty. It is also raised without undo.
		/// </summary>
		[DataMember]
        public string Category
        {
            get
            {
                // When the stored value is empty, the getter writes a default chosen from Type
                // into the field and returns it. Callers therefore do not see an empty category. A
                // value read as null from XML is turned into an empty string by the setter and
                // then falls back to this default.
                if (_Category.Equals(String.Empty))
                {
                    // The default category should be based on the presentation type .. for the moment it's either Presentation or Bible
                    if (Type == RVPresentationType.Bible)
                    {
                        _Category = "Bible";
                    }
                    else
                    {
                        _Category = "Presentation";
                    }
                }
                return _Category;
            }

            set
            {
                if (value == null)
                {
                    value = String.Empty;
                }

                if (_Category != value)
                {
                    string oldValue = _Category;
                    // The literal "New Category" is not accepted: the field keeps its previous
                    // value. The change notification is still raised.
                    if (value == "New Category")
                    {
                        _Category = oldValue;
                    }
                    else
                    {
                        _Category = value;
                    }
                    OnPropertyChanged("Category", oldValue, value, false);
                }
            }
        }

        /// <summary>
        /// A plain property with no change notification, so assigning it neither dirties the
        /// document nor creates an undo step.
        /// </summary>
        public string PowerPointPath
        {
            get { return _PowerPointPath; }
            set { _PowerPointPath = value; }
        }

		[DataMember]
        public string Artist
        {
            get
            {
                return _Artist;
            }

            set
            {
                // A null current value counts as different from anything. For example, assigning
                // null while Artist is null still raises a change, marks the document dirty and,
                // once IsAdded is set, records an undo step.
                if (_Artist == null || !_Artist.Equals(value))
                {
                    string oldValue = _Artist;
                    _Artist = value;
                    OnPropertyChanged("Artist", oldValue, value, true);
                }
            }
        }

		[DataMember]
        public string Author
        {
            get
            {
                return _Author;
            }

            set
            {
                if (_Author == null || !_Author.Equals(value))
                {
                    string oldValue = _Author;
                    _Author = value;
                    OnPropertyChanged("Author", oldValue, value, true);
                }
            }
        }

		[DataMember]
        public string Publisher
        {
            get
            {
                return _Publisher;
            }

            set
            {
                if (_Publisher == null || !_Publisher.Equals(value))
                {
                    string oldValue = _Publisher;
                    _Publisher = value;
                    OnPropertyChanged("Publisher", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// Compared with Equals on the bool, so only a real flip notifies. The change is recorded
		/// for undo.
		/// </summary>
		[DataMember]
        public bool IsCopyrightDisplayed
        {
            get
            {
                return _IsCopyrightDisplayed;
            }

            set
            {
                if (!_IsCopyrightDisplayed.Equals(value))
                {
                    bool oldValue = _IsCopyrightDisplayed;
                    _IsCopyrightDisplayed = value;
                    OnPropertyChanged("IsCopyrightDisplayed", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// Not read by either reader here. WriteDocumentAttributes(XmlWriter) writes a fixed
		/// creatorCode literal rather than this property.
		/// </summary>
		[DataMember]
        public string CreatorCode { get; set; }

		/// <summary>
		/// Filled from the versionNumber attribute on read and set to CURRENT_PRO5_VERSION by
		/// Initialize. Both writers emit constants, not this value.
		/// </summary>
		[DataMember]
        public int Version { get; private set; }

        /// <summary>
        /// Counts slide triggers since the last use stamp. It is changed only through
        /// ResetNumberOfTriggeredSlides and IncreaseNumberOfSlidesTriggered.
        /// </summary>
        private int NumberOfTriggeredSlides
        {
            get
            {
                return _numberOfTriggeredSlides;
            }
            set
            {
                // The threshold uses integer division. With 7 slides, 7 / 2 = 3, so the fourth
                // trigger stamps LastDateUsed. With 0 slides the threshold is 0, so the first
                // trigger stamps.
                _numberOfTriggeredSlides = value;

                //Check if presentation has been triggered at least as many times as half of the number of slides
                if (_numberOfTriggeredSlides > (Slides.Count / 2))
                {
                    LastDateUsed = DateTime.Now;

                    // Runs in the background and writes only the lastDateUsed attribute into the
                    // files on disk. The document is not re-serialized and the file's last write
                    // time is preserved.
                    SaveLastDateUsedToFile();
                    // The reset means another run of more than half the slide count is needed
                    // before the next stamp.
                    _numberOfTriggeredSlides = 0;
                }
            }
        }

		[DataMember]
        public DateTime? LastDateUsed
        {
            get
            {
                return _LastDateUsed;
            }

            set
            {
                // An empty current value counts as different, so the first assignment always
                // notifies. LastDateUsed is excluded from dirty marking, so stamping usage does
                // not count as an edit.
                if (!_LastDateUsed.HasValue || !_LastDateUsed.Equals(value))
                {
                    DateTime? oldValue = _LastDateUsed;
                    _LastDateUsed = value;
                    OnPropertyChanged("LastDateUsed", oldValue, value, false);
                }
            }
        }

		/// <summary>
		/// Written and read only by the XElement path, as "usedCount". It has no change
		/// notification.
		/// </summary>
		[DataMember]
		public int UsedCount { get; set; }

		[DataMember]
		public virtual float Height
        {
            get
            {
                return _Height;
            }

            set
            {
                if (_Height != value)
                {
                    float oldValue = _Height;
                    _Height = value;
                    // ValidateResolution runs before the notification, so IsSizemismatched is up
                    // to date by the time listeners react to Height.
                    ValidateResolution();
                    OnPropertyChanged("Height", oldValue, value, true);
                }
            }
        }

		[DataMember]
		public virtual float Width
        {
            get
            {
                return _Width;
            }

            set
            {
                if (_Width != value)
                {
                    float oldValue = _Width;
                    _Width = value;
                    // As with Height, the mismatch flag is recomputed against the single-screen
                    // preferences before Width listeners run.
                    ValidateResolution();
                    OnPropertyChanged("Width", oldValue, value, true);
                }
            }
        }

		[DataMember]
		public bool UseBackgroundColor
        {
            get
            {
                return _UseBackgroundColor;
            }

            set
            {
                if (_UseBackgroundColor != value)
                {
                    bool oldValue = _UseBackgroundColor;
                    _UseBackgroundColor = value;
                    OnPropertyChanged("UseBackgroundColor", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// This is System.Drawing.Color through the alias at the top of the file, not the WPF
		/// Color. It defaults to black through its field initializer.
		/// </summary>
		[DataMember]
		public Color BackgroundColor
        {
            get
            {
                return _BackgroundColor;
            }

            set
            {
                if (_BackgroundColor != value)
                {
                    Color oldValue = _BackgroundColor;
                    _BackgroundColor = value;
                    OnPropertyChanged("BackgroundColor", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// The field starts as an empty string rather than null. A read that finds no notes
		/// attribute can still set it to null.
		/// </summary>
		[DataMember]
		public string Notes
        {
            get
            {
                return _Notes;
            }

            set
            {
                if (_Notes == null || !_Notes.Equals(value))
                {
                    string oldValue = _Notes;
                    _Notes = value;
                    OnPropertyChanged("Notes", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// An auto-property with no notification, so changing Album does not mark the document
		/// dirty.
		/// </summary>
		[DataMember]
		public string Album { get; set; }

		/// <summary>
		/// The read-only view is created on first access over SlidesBackingStore and is a live view
		/// of that collection. Rebuilds in UpdateSlides show through it without replacing the
		/// wrapper. The wrapper keeps the collection it was built with.
		/// </summary>
		[DataMember]
		public ReadOnlyObservableCollection<IRVDisplaySlide> Slides
        {
            get
            {
                if (_Slides == null)
                {
                    //Init the _Slides with Backing store so that its not null
                    _Slides = new ReadOnlyObservableCollection<IRVDisplaySlide>(SlidesBackingStore);
                }

                return _Slides;
            }
            set
            {
                // Replacing the view does not touch SlidesBackingStore, which UpdateSlides keeps
                // rebuilding.
                _Slides = value;
            }
        }

		/// <summary>
		/// The flat list of every slide in group order. UpdateSlides clears and refills it on every
		/// group or slide change, so items added here directly are lost at the next rebuild.
		/// </summary>
		protected RVObservableCollection<IRVDisplaySlide> SlidesBackingStore
        {
            get
            {
                return _SlidesBackingStore;
            }
            set
            {
                _SlidesBackingStore = value;
            }
        }

        /// <summary>
        /// Replacing the collection moves both handlers from the old instance to the new one, so
        /// only the current collection drives updates. CollectionChanged handles flattening and the
        /// master arrangement. ObservableCollectionChanged handles index renumbering and undo.
        /// </summary>
        public RVObservableCollection<RVSlideGroup> SlideGroups
        {
            get
            {
                return _slideGroups;
            }
            private set
            {
                // The old collection is unhooked first. Otherwise its changes would keep
                // rebuilding this presentation's slide list.
                if (_slideGroups != null)
                {
                    _slideGroups.CollectionChanged -= SlideGroups_CollectionChanged;
                    _slideGroups.ObservableCollectionChanged -= SlideGroups_ObservableCollectionChanged;
                }
                _slideGroups = value;

                if (_slideGroups != null)
                {
                    _slideGroups.CollectionChanged += SlideGroups_CollectionChanged;
                    _slideGroups.ObservableCollectionChanged += SlideGroups_ObservableCollectionChanged;
                }
                OnPropertyChanged("SlideGroups");
            }
        }

        /// <summary>
        /// The first group in SlideGroups. When there are no groups, one is created, for example
        /// for files that were read without groups. Every default-group operation (AddSlide,
        /// InsertSlide by index, AddSlidesRanges, range inserts with no anchor) therefore targets
        /// group 0.
        /// </summary>
        private RVSlideGroup DefaultGroup
        {
            get
            {
                RVSlideGroup defaultGroup = null;
                if (this.SlideGroups.Count > 0)
                {
                    defaultGroup = this.SlideGroups[0];
                }

                //create a default group if there is no any group, Pro 4 file have
                if (defaultGroup == null)
                {
                    defaultGroup = AddDefaultGroup();
                }

                return defaultGroup;
            }
        }

        /// <summary>
        /// AddSlideGroup is used rather than adding to the collection directly, so the parent is
        /// set and the Add handler subscribes to the group's slides and rebuilds the master
        /// arrangement.
        /// </summary>
        private RVSlideGroup AddDefaultGroup()
        {
            RVSlideGroup defaultGroup = new RVSlideGroup();
            this.AddSlideGroup(defaultGroup);
            return defaultGroup;
        }

        /// <summary>
        /// The arrangement list handler is moved from the old collection to the new one in the same
        /// way as for SlideGroups.
        /// </summary>
        public RVObservableCollection<RVGroupArrangement> GroupArrangements
        {
            get
            {
                return _groupArrangements;
            }
            private set
            {
                if (_groupArrangements != null)
                {
                    _groupArrangements.CollectionChanged -= GroupArrangements_CollectionChanged;
                }
                _groupArrangements = value;

                if (_groupArrangements != null)
                {
                    _groupArrangements.CollectionChanged += GroupArrangements_CollectionChanged;
                }
                OnPropertyChanged("GroupArrangements");
            }
        }

        /// <summary>
        /// Not part of GroupArrangements. Its group list is cleared and refilled from SlideGroups
        /// by UpdateMasterArrangement, and AddNewGroupArrangement copies it as the starting order.
        /// </summary>
        public RVGroupArrangement MasterArrangement { get; private set; }

        /// <summary>
        /// The selected arrangement. Setting it keeps GroupArrangementId in step, using Guid.Empty
        /// for null. Setting only the id does not change this object. PostLoadProcessing resolves
        /// the id to an object.
        /// </summary>
        public RVGroupArrangement GroupArrangement
        {
            get { return _groupArrangement; }

            set
            {
                if (_groupArrangement != value)
                {
                    _groupArrangement = value;

                    if (_groupArrangement != null)
                    {
                        GroupArrangementId = GroupArrangement.ID;
                    }
                    else
                    {
                        GroupArrangementId = Guid.Empty;
                    }

                    OnPropertyChanged("GroupArrangement");
                }
            }
        }

        /// <summary>
        /// Persisted by the XElement path as selectedArrangementID. An empty GUID is written as an
        /// empty attribute.
        /// </summary>
        public Guid GroupArrangementId
        {
            get
            {
                return _groupArrangementId;
            }
            set
            {
                if (_groupArrangementId != value)
                {
                    _groupArrangementId = value;
                    OnPropertyChanged("GroupArrangementId");
                }
            }
        }

		/// <summary>
		/// Initialize always creates a timeline bound to this presentation.
		/// </summary>
		[DataMember]
        public IRVTimeline TimeLine
        {
            get
            {
                return GetTimeLineObjet();
            }
            set
            {
                // An assignment takes effect only while no timeline is held. Because Initialize
                // creates one, later assignments on a constructed instance leave the existing
                // timeline in place.
                if (_TimeLine == null && _TimeLine != value)
                {
                    IRVTimeline oldValue = _TimeLine;
                    _TimeLine = value;
                    OnPropertyChanged("TimeLine", oldValue, value, false);
                }
            }
        }

		/// <summary>
		/// The IsDirty notification itself is excluded from dirty marking in OnPropertyChanged, so
		/// setting IsDirty does not recurse.
		/// </summary>
		[DefaultValue(false)]
		public bool IsDirty
        {
            get
            {
                return _IsDirty;
            }
            set
            {
                if (_IsDirty != value)
                {
                    bool oldValue = _IsDirty;
                    _IsDirty = value;
                    OnPropertyChanged("IsDirty", oldValue, value, false);
                }
                // Every assignment of true starts a save attempt, even when the document was
                // already dirty. SaveAsWorkingCopy drops overlapping attempts. _isLoading stays
                // true until PostLoadProcessing, so construction and XML reading never trigger
                // these saves.
                if (value && !_isLoading)
                {
                    SaveAsWorkingCopy();
                }
            }
        }

		[DataMember]
        public string Year
        {
            get
            {
                return _Year;
            }

            set
            {
                // As with Artist, a null current value means every assignment notifies and records
                // an undo step.
                if (_Year == null || _Year != value)
                {
                    string oldValue = _Year;
                    _Year = value;
                    OnPropertyChanged("Year", oldValue, value, true);
                }
            }
        }

		/// <summary>
		/// Initialize seeds this from the general preferences, and a later read replaces it with
		/// the stored value.
		/// </summary>
		[DataMember]
        public string RALVAVIANo
        {
            get
            {
                return _RALVAVIANo;
            }

            set
            {
                if (_RALVAVIANo == null || _RALVAVIANo != value)
                {
                    string oldValue = _RALVAVIANo;
                    _RALVAVIANo = value;
                    OnPropertyChanged("RALVAVIANo", oldValue, value, true);
                }
            }
        }

        /// <summary>
        /// The value must not be null, because the setter subscribes to its PropertyChanged. Edits
        /// inside the transition object then mark this document dirty through
        /// value_PropertyChanged.
        /// </summary>
        public TransitionData TransitionData
        {
            get
            {
                return _transitionData;
            }

            set
            {
                TransitionData oldValue = _transitionData;
                _transitionData = value;

                value.PropertyChanged += value_PropertyChanged;

                OnPropertyChanged("TransitionData", oldValue, value, true);
            }
        }

		/// <summary>
		/// Raised without an old value or undo, but it still marks the document dirty.
		/// PostLoadProcessing turns null into an empty string.
		/// </summary>
		[DataMember]
        public string ChordChartPath
        {
            get { return _chordChartPath; }
            set
            {
                if (_chordChartPath != value)
                {
                    _chordChartPath = value;
                    OnPropertyChanged("ChordChartPath");
                }
            }
        }

        /// <summary>
        /// Built lazily and cached until RefreshDisplayNameList clears it. While IsActive is false
        /// nothing is built, so the getter returns the cached list or null.
        /// </summary>
        public ObservableCollection<string> DisplayNamesList
        {
            get
            {
                // Collects each distinct DisplayName across all slides' elements, in first-seen
                // order. Names that TemplateReferenceTextNames reports as default names are
                // skipped.
                if (IsActive && _displayNamesList == null)
                {
                    _displayNamesList = new ObservableCollection<string>();
                    foreach (var item in Slides)
                    {
                        foreach (RVShape element in item.DisplayElements)
                        {
                            if (!_displayNamesList.Contains(element.DisplayName))
                            {
                                var ischengename = TemplateReferenceTextNames.CheckIfDefaultDisplayName(element.DisplayName);
                                if (!ischengename)
                                {
                                    _displayNamesList.Add(element.DisplayName);
                                }
                            }
                        }
                    }
                    // "Default" is placed last. It is appended when missing, or moved to the end
                    // when present. For example [A, Default, B] becomes [A, B, Default].
                    if (!_displayNamesList.Contains("Default"))
                    {
                        _displayNamesList.Add("Default");
                    }
                    else
                    {
                        int indx = _displayNamesList.IndexOf("Default");
                        int last = (_displayNamesList.Count()) - 1;
                        _displayNamesList.Move(indx, last);
                    }
                }
                return _displayNamesList;
            }
        }

        /// <summary>
        /// Any property change on the transition object counts as an edit of the presentation,
        /// which also starts the background save.
        /// </summary>
        private void value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this != null)
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Controls the XmlWriter output: version 401 instead of 500, a flat slides element instead
        /// of groups and arrangements, and no chordChartPath or transition element.
        /// </summary>
        public bool IsPro4Presentation { get; set; }

		public string ResourcesDirectory { get; set; }

		/// <summary>
		/// Registers with or unregisters from RVUndoRedoManager and pushes the same flag to every
		/// slide group. OnPropertyChanged and the group-change handler forward undo events only
		/// while this is true. PostLoadProcessing sets it.
		/// </summary>
		public bool IsAdded
        {
            get { return _isAdded; }
            set
            {
                _isAdded = value;

                if (_isAdded)
                {
                    RVUndoRedoManager.Register(this);
                }
                else
                {
                    RVUndoRedoManager.Unregister(this);
                }

                if (_slideGroups != null)
                {
                    foreach (var item in _slideGroups)
                    {
                        item.IsAdded = value;
                    }
                }
            }
        }

		/// <summary>
		/// The setter stores any value, but in this class the getter reports PowerPoint as it is
		/// and every other stored value as Normal. For example, after Type = Template the getter
		/// returns Normal. Subclasses override it.
		/// </summary>
		public virtual RVPresentationType Type
        {
            get
            {
                if (_Type == RVPresentationType.PowerPoint)
                {
                    return _Type;
                }

                return RVPresentationType.Normal;
            }
            set
            {
                _Type = value;
            }
        }

		/// <summary>
		/// Fixed at construction. It is false only when the (name, isEditable) constructor passes
		/// false.
		/// </summary>
		public virtual bool IsEditable { get { return _IsEditable; } }

		/// <summary>
		/// Assigning Name runs the full Rename flow: validation, user messages, and moving the file
		/// and its working copy on disk. A rejected name leaves _Name unchanged, so no notification
		/// is raised. Name is excluded from dirty marking. SetName changes the name without any of
		/// this.
		/// </summary>
		public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                var oldvalue = _Name;
                // Rename returns null on success or when nothing changed, and the old name when it
                // rejects or fails. That is why the notification is decided by comparing _Name,
                // not the return value.
                var renameError = Rename(value, true);
                if (renameError != null)
                {
                    value = renameError;
                }
                if (_Name != oldvalue)
                {
                    OnPropertyChanged("Name", oldvalue, value, false);
                }
            }
        }

		/// <summary>
		/// Just the name plus the .pro6 extension constant, with no directory. PresentationPath
		/// adds the folder.
		/// </summary>
		public string PresentationFullName
        {
            get
            {
                // Every RVPresentation() need file extension as well
                var fullName = Name + ProPresenter.Common.RVFileExtensions.PRO6;

                return fullName;
            }
        }

		/// <summary>
		/// The setter stores a directory, not a full file path. The getter appends Name and the
		/// extension. For example, with _Path "D:\Library" and Name "Hymn" the result is
		/// "D:\Library\Hymn" plus the PRO6 extension.
		/// </summary>
		public string PresentationPath
        {
            get
            {
                var path = _Path;
                // With no directory set, the selected library folder from preferences is used, so
                // new presentations resolve into the library.
                if (String.IsNullOrEmpty(path))
                {
                    RVPreferences prefs = RVPreferences.GetInstance();
                    path = prefs.General.SelectedLibraryFolder.Location;
                }

                string presentationPath = String.Empty;
                // An empty Name yields an empty path. Save and the working-copy logic then have no
                // file to work with.
                if (!String.IsNullOrEmpty(Name))
                {
                    presentationPath = System.IO.Path.Combine(path, Name + ProPresenter.Common.RVFileExtensions.PRO6);
                }
                return presentationPath;
            }
            set
            {
                _Path = value;
            }
        }

		public string PresentationDirectory
        {
            get
            {
                // Requires Thread.CurrentPrincipal to be an IRVSession. Otherwise session is null
                // and the next line throws. The result always ends with a backslash, so a file
                // name can be appended directly.
                var session = Thread.CurrentPrincipal as IRVSession;
                System.Text.StringBuilder sb = new System.Text.StringBuilder(session.ProPreferences.General.SelectedLibraryFolder.Location);
                if (!(sb.ToString().EndsWith("\\", StringComparison.CurrentCulture)))
                {
                    sb.Append("\\");
                }
                return sb.ToString();
            }
        }

		/// <summary>
		/// Gates the lazy build of DisplayNamesList. It is excluded from dirty marking.
		/// </summary>
		public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    bool oldValue = _IsActive;
                    _IsActive = value;
                    OnPropertyChanged("IsActive", oldValue, value, false);
                }
            }
        }

        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                if (_IsSelected != value)
                {
                    bool oldValue = _IsSelected;
                    _IsSelected = value;
                    OnPropertyChanged("IsSelected", oldValue, value, false);
                }
            }
        }
        #endregion Property

        #region Member variables

        /// <summary>
        /// Set without validation by Load, Clone and SetName. It is set with validation by
        /// Initialize and Rename.
        /// </summary>
        private string _Name;

        /// <summary>
        /// The folder part of PresentationPath. It is set by Load, SaveImportedPresentation and the
        /// PresentationPath setter.
        /// </summary>
        private string _Path;

        private string _Artist;
        private string _Author;
        private string _Publisher;
        private string _Notes = "";
        private string _Category = String.Empty;
        private string _PowerPointPath = String.Empty;
        private bool _IsCopyrightDisplayed;

        private RVPresentationType _Type;

        private float _Height;
        private float _Width;
        private bool _UseBackgroundColor;

        private bool _IsSelected;

        /// <summary>
        /// Guard flags for the two background saves. Each is set before its task starts and cleared
        /// in the task continuation, so a call made while a task is running returns at once.
        /// </summary>
        private bool _isSaving;
        private bool _isSavingLastDateUsed;

        private bool _IsActive;

        private bool _IsDirty;
        /// <summary>
        /// Compared against half the slide count in the NumberOfTriggeredSlides setter and reset
        /// after each stamp.
        /// </summary>
        private int _numberOfTriggeredSlides;
        private bool _IsEditable = true;

        private DateTime? _LastDateUsed;
        private Color _BackgroundColor = Color.Black;

        /// <summary>
        /// Created by Initialize and kept for the object's lifetime. The Slides wrapper is built
        /// over it.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _SlidesBackingStore;

        private ReadOnlyObservableCollection<IRVDisplaySlide> _Slides;

        private string _title = String.Empty;

        private RVObservableCollection<RVSlideGroup> _slideGroups;

        private RVObservableCollection<RVGroupArrangement> _groupArrangements;

        private RVGroupArrangement _groupArrangement;

        private IRVTimeline _TimeLine;

        private string _Year;
        private string _RALVAVIANo;

        private TransitionData _transitionData;
        private bool _isSizeMismatched;
        private string _chordChartPath = String.Empty;
        private Guid _groupArrangementId = Guid.Empty;
        private bool _isAdded;
        /// <summary>
        /// True only while ReadXmlElements runs. AddSlide then adds slides to the default group
        /// without recording undo steps.
        /// </summary>
        private bool _suspendUndoRedo;
        /// <summary>
        /// Volatile because IsDirty reads it on whichever thread sets the flag. It stays true from
        /// construction until PostLoadProcessing, and while true the working-copy saves are not
        /// started.
        /// </summary>
        private volatile bool _isLoading = true;
        private object _savingLock = new object();

        /// <summary>
        /// Null until the first read while active, and reset to null by RefreshDisplayNameList.
        /// </summary>
        private ObservableCollection<string> _displayNamesList;

        #endregion Member variables

        #region CTORs
        /// <summary>
        /// Every constructor goes through Initialize. Without sizes, the single-screen height and
        /// width from preferences are used.
        /// </summary>
        public RVPresentation()
        {
            Initialize(String.Empty);
        }

        public RVPresentation(string presentationName)
        {
            Initialize(presentationName);
        }

        /// <summary>
        /// Applied after Initialize, so the editable flag is the only difference from the name-only
        /// constructor.
        /// </summary>
        public RVPresentation(string presentationName, bool isEditable)
        {
            Initialize(presentationName);
            _IsEditable = isEditable;
        }

        public RVPresentation(string presentationName, float Height, float Width)
        {
            Initialize(presentationName, Height, Width);
        }

        /// <summary>
        /// Assigning 0 runs the setter check 0 &gt; Slides.Count / 2, which is false for any slide
        /// count. Resetting therefore never stamps.
        /// </summary>
        public void ResetNumberOfTriggeredSlides()
        {
            NumberOfTriggeredSlides = 0;
        }

        /// <summary>
        /// Each call goes through the setter, which may stamp LastDateUsed and start the background
        /// file update.
        /// </summary>
        public void IncreaseNumberOfSlidesTriggered()
        {
            NumberOfTriggeredSlides++;
        }

        /// <summary>
        /// Clearing the cache and raising DisplayNamesList makes bound readers rebuild it on their
        /// next get. The name is not in OnPropertyChanged's exclusion list, so this also sets
        /// IsDirty.
        /// </summary>
        public void RefreshDisplayNameList()
        {
            _displayNamesList = null;
            //We have to call OnPropertyChanged for DisplayNamesList ,So dsiplay name should fire again and rebuild the list
            OnPropertyChanged("DisplayNamesList");
        }

        /// <summary>
        /// Property setters run during setup. Height, Width, RALVAVIANo and TransitionData each
        /// raise OnPropertyChanged, so a new instance starts with IsDirty true. No save follows,
        /// because _isLoading is still true. Load later resets IsDirty to false.
        /// </summary>
        private void Initialize(string presentationName, float presentationHeight, float presentationWidth)
        {
            RVPreferences pref = RVPreferences.GetInstance();
			this.ID = Guid.NewGuid();
			// ValidateResolution runs inside these setters, so IsSizemismatched is already set
			// before the collections exist.
			Height = presentationHeight;
            Width = presentationWidth;

            SlideGroups = new RVObservableCollection<RVSlideGroup>();
						
			GroupArrangements = new RVObservableCollection<RVGroupArrangement>();

            MasterArrangement = new RVGroupArrangement();
            
            SlidesBackingStore = new RVObservableCollection<IRVDisplaySlide>();
            // The timeline gets this presentation at construction. PostLoadProcessing sets its
            // PresentationDocument again after a read.
            _TimeLine = new RVTimeline(this);
            
            // The name goes through RVPresentationDocument.Validate, so the stored name can differ
            // from the argument.
            _Name = RVPresentationDocument.Validate(presentationName);

            // Version is CURRENT_PRO5_VERSION until a read replaces it with the file's
            // versionNumber.
            Version = CURRENT_PRO5_VERSION;
            RALVAVIANo = pref.General.RALVAVIANumber;
            _IsSelected = true;
            // The defaults here are no effect, a duration of 1.0 and target All. The XElement
            // reader keeps them when the file has no transitionObject.
            TransitionData = new TransitionData(EffectType.None) { Duration = 1.0 };
            TransitionData.TransitionTarget = EffectTarget.All;
        }

        /// <summary>
        /// Uses the single-screen size, not the output-screen DefaultHeight and DefaultWidth.
        /// </summary>
        private void Initialize(string presentationName)
        {
            RVPreferences preferences = RVPreferences.GetInstance();
            Initialize(presentationName, (float)preferences.Display.SingleScreenHeight, (float)preferences.Display.SingleScreenWidth);
        }
        #endregion CTORs

        #region Methods

		private IRVTimeline GetTimeLineObjet()
        {
            return _TimeLine;
        }

        /// <summary>
        /// Writes to any path without changing _Path, the name or IsDirty. Library watching is
        /// restored only when its previous state was known, that is, when the nullable has a value.
        /// </summary>
        public void Export(string exportPath)
        {
            var previousIsEnabled = RVPresentationDocument.IsLibraryWatchEnabled;
            RVPresentationDocument.SwitchLibraryWatch(false);

            _serializerPro6.Save(this, exportPath);

            if (previousIsEnabled != null)
            {
                RVPresentationDocument.SwitchLibraryWatch(previousIsEnabled.Value);
            }
        }

        /// <summary>
        /// Does nothing unless the document is dirty or forceSave is set. A read-only target file
        /// is skipped entirely and IsDirty stays as it was.
        /// </summary>
        public virtual void Save(bool forceSave = false)
        {
            if (IsDirty || forceSave)
            {
                bool isReadOnlyFile = RVBOHelper.IsReadOnlyFile(PresentationPath);
                if (!isReadOnlyFile)
                {
                    // The working copy name is derived from the real path. Its presence on disk
                    // decides between the guarded path and a plain save.
                    string workingCopyPath = RVAutoSaveManager.GetWorkingCopyFileName(PresentationPath);
                    var previousIsEnabled = RVPresentationDocument.IsLibraryWatchEnabled;
                    RVPresentationDocument.SwitchLibraryWatch(false);

                    // With a working copy present, the real save is guarded so that the working
                    // copy is kept, or rewritten, when the real save does not succeed.
                    if (!String.IsNullOrEmpty(PresentationPath) && !String.IsNullOrEmpty(workingCopyPath) && File.Exists(workingCopyPath))
                    {
                        // Save inside try so that we dont touch working copy if saving of presentation fails
                        try
                        {
                            // Save returns a success flag. Only true deletes the working copy.
                            // False falls back to SaveAsWorkingCopy, which runs after a one-second
                            // delay on a background task.
                            if (_serializerPro6.Save(this, PresentationPath))
                            {
                                File.Delete(workingCopyPath);
                            }
                            else
                            {
                                SaveAsWorkingCopy();
                            }
                        }
                        catch (Exception ex)
                        {
                            RVLogManager.Logger.Error("Save to disk failed. Trying to save to working copy instead.", ex);

                            // Fallback option: saving failed, store working copy of the file
                            SaveAsWorkingCopy();
                        }
                    }
                    else
                    {
                        // With no working copy, an exception from this save propagates to the
                        // caller before IsDirty is cleared.
                        _serializerPro6.Save(this, PresentationPath);
                    }

                    // Dirty bit is always cleared when overwriting to the real file,
                    // but not when using save as

                    IsDirty = false;

                    // Watching is restored to its earlier state, not simply turned on.
                    if (previousIsEnabled != null)
                    {
                        RVPresentationDocument.SwitchLibraryWatch(previousIsEnabled.Value);
                    }
                }

            }
        }

        /// <summary>
        /// Writes a copy into another folder under the current name. _Path and IsDirty are left
        /// untouched. Library watching is turned back on with true, not restored to its previous
        /// state.
        /// </summary>
        public virtual void Save(string folderPath)
        {
            if (!string.IsNullOrEmpty(folderPath))
            {
                // Uses the literal ".pro6" rather than RVFileExtensions.PRO6, which
                // PresentationPath uses.
                string fileName = Path.Combine(folderPath, Name + ".pro6");

                //Need to observe library while saving presentation at particular location
                try
                {
                    RVPresentationDocument.SwitchLibraryWatch(false);
                    _serializerPro6.Save(this, fileName);
                    RVPresentationDocument.SwitchLibraryWatch(true);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Save to disk failed. Trying to save to working copy instead.", ex);

                    // Fallback option: saving failed, store working copy of the file
                    SaveAsWorkingCopy();
                }

            }
            else
            {
                // An empty folderPath saves to the presentation's own path. This branch has no
                // exception handling.
                RVPresentationDocument.SwitchLibraryWatch(false);
                _serializerPro6.Save(this, PresentationPath);
                RVPresentationDocument.SwitchLibraryWatch(true);
            }
        }

        /// <summary>
        /// Used after importing: the document is written to its new location and adopts that
        /// location as its home.
        /// </summary>
        public virtual void SaveImportedPresentation(string path)
        {
            RVPresentationDocument.SwitchLibraryWatch(false);
            _serializerPro6.Save(this, path);
            // The field is set directly, so no notification is raised and no working-copy save is
            // started.
            _IsDirty = false;
            RVPresentationDocument.SwitchLibraryWatch(true);
            // Cuts at the last backslash to keep the folder. For example "C:\Lib\Song.pro6"
            // becomes "C:\Lib". A path with no backslash makes LastIndexOf return -1, and Remove
            // then throws.
            _Path = path.Remove(path.LastIndexOf("\\"));
        }

        /// <summary>
        /// The target receives the working copy when one exists, because it may hold changes not
        /// yet in the real file. Otherwise the in-memory document is serialized. The presentation's
        /// own path and dirty state do not change.
        /// </summary>
        public virtual void SaveAsCopy(string path)
        {
            string workingCopyPath = RVAutoSaveManager.GetWorkingCopyFileName(PresentationPath);

            if (!String.IsNullOrEmpty(path) && !String.IsNullOrEmpty(workingCopyPath) && File.Exists(workingCopyPath))
            {
                try
                {
                    RVLogManager.Logger.Debug("Copying presentation file " + workingCopyPath.Safe("(null)") + " to " + path.Safe("(null)"));
                    // Overwrites an existing file at path. A failure falls back to serializing
                    // directly.
                    File.Copy(workingCopyPath, path, true);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Saving working copy to disk copy failed. Trying to save directly.", ex);
                    RVPresentationDocument.SwitchLibraryWatch(false);
                    _serializerPro6.Save(this, path);
                    RVPresentationDocument.SwitchLibraryWatch(true);
                }
            }
            else
            {
                RVPresentationDocument.SwitchLibraryWatch(false);
                _serializerPro6.Save(this, path);
                RVPresentationDocument.SwitchLibraryWatch(true);
            }
        }

		/// <summary>
		/// Changes only the in-memory name: no validation, no file move and no working-copy rename.
		/// Notification is optional and happens only on a real change.
		/// </summary>
		public void SetName(string newName, bool sendNotification)
        {
            string oldvalue = _Name;
            _Name = newName;
            if (_Name != oldvalue)
            {
                if (sendNotification)
                {
                    OnPropertyChanged("Name", oldvalue, newName, false);
                }
            }
        }
        
        /// <summary>
        /// Returns null when the name was applied or was unchanged. It returns the old name when
        /// rejected, after showing and logging a message. Checks run in this order: length,
        /// unchanged name, empty, reserved, validator, then the move on disk. bDeletePrevious is
        /// not read.
        /// </summary>
        public string Rename(string newName, bool bDeletePrevious)
        {
            // Only trailing whitespace is removed. For example "Song  " becomes "Song", while
            // leading spaces stay.
            newName = newName.TrimEnd();
            string oldName = _Name;
            string returnName = null;
            // Names of 210 or more characters after trimming are rejected before anything else is
            // checked.
            if (newName.Length >= 210)
            {
                var messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;

                RVLogManager.ShowMessage(messageBoxService.GetResourceString("PRESENTATION_TITLE_TOO_LONG"));
                RVLogManager.Logger.Error(messageBoxService.GetResourceString("PRESENTATION_TITLE_TOO_LONG"));

                returnName = oldName;
            }
            else if (_Name == null || !_Name.Equals(newName))
            {
                // Reached only when the trimmed name differs from the current one. An unchanged
                // name falls through and returns null.
                var messageBoxService = LocalizationSettings.CurrentSetting.MessageBoxService;
                // A name of only spaces ends up here, because TrimEnd reduces it to empty.
                if (newName == String.Empty)
                {
                    RVLogManager.ShowMessage(messageBoxService.GetResourceString("EMPTY_PRESENTATION_TITLE_NOT_ALLOWED"));
                    RVLogManager.Logger.Error(messageBoxService.GetResourceString("EMPTY_PRESENTATION_TITLE_NOT_ALLOWED"));
                    returnName = oldName;
                }
                else if (newName == "Props" || newName == "Mask")
                {
                    // "Props" and "Mask" are reserved names. The comparison is case-sensitive, so
                    // "props" passes this check.
                    RVLogManager.ShowMessage(messageBoxService.GetResourceString("INVALIDNAME"));
                    RVLogManager.Logger.Error(messageBoxService.GetResourceString("INVALIDNAME"));
                    returnName = oldName;
                }
                else
                {
                    // If user gave name that could not be used by validator and it modified the
                    // name so that it could be used, let the user know about it
                    // A change of case only keeps the presentation's own name, which Validate
                    // (case-insensitive) would report as taken.
                    string validated = newName.Equals(oldName, StringComparison.InvariantCultureIgnoreCase) ? newName : RVPresentationDocument.Validate(newName);

                    // Any change made by the validator counts as a rejection, and the suggested
                    // name is shown rather than applied. If a presentation with the requested name
                    // already exists, the duplicate message replaces the invalid-characters
                    // message.
                    if (validated != newName)
                    {
                        string message = String.Format(messageBoxService.GetResourceString("FILE_NAME_INVALID_CHARACTERS"), newName) + System.Environment.NewLine;
                        if (RVPresentationDocument.GetPresentationInfo(newName) != null)
                        {
                            message = String.Format(messageBoxService.GetResourceString("DUPLICATE_PRESENTATION_TITLE"), newName) + System.Environment.NewLine;
                        }

                        RVLogManager.ShowMessage(message +
                                       "(" + messageBoxService.GetResourceString("SUGGESTED_NAME_COLON") + validated + ")");
                        RVLogManager.Logger.Error(message +
                                       "(" + messageBoxService.GetResourceString("SUGGESTED_NAME_COLON") + validated + ")");

                        returnName = oldName;
                    }
                    else
                    {
                        newName = validated;
                        try
                        {
                            string oldfile = this.PresentationPath;
                            // _Name is switched before the move so that PresentationPath now
                            // yields the new file path, which is used as the move target.
                            _Name = newName;

                            // When the presentation has not been saved yet, only the in-memory
                            // name changes and the library is not touched.
                            if (File.Exists(oldfile))
                            {
                                RVPresentationDocument.SwitchLibraryWatch(false);

                                try
                                {
                                    File.Move(oldfile, this.PresentationPath);

                                    // Rename working copy too if any
                                    string oldWorkingCopy = RVAutoSaveManager.GetWorkingCopyFileName(oldfile);
                                    // The working copy is renamed along with the file, so the
                                    // unsaved state follows the new name.
                                    string newWorkingCopy = RVAutoSaveManager.GetWorkingCopyFileName(PresentationPath);
                                    if (!String.IsNullOrEmpty(newWorkingCopy) && !String.IsNullOrEmpty(oldWorkingCopy) &&
                                        File.Exists(oldWorkingCopy))
                                    {
                                        File.Move(oldWorkingCopy, newWorkingCopy);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    RVLogManager.Logger.Error("Rename presentation failed.", ex);
                                    // If the old file is still there, the move did not happen. The
                                    // name is rolled back, watching is restored, and the exception
                                    // is rethrown into the outer catches below, which end by
                                    // returning the old name.
                                    if (File.Exists(oldfile))
                                    {
                                        _Name = oldName;
                                        RVPresentationDocument.SwitchLibraryWatch(true);
                                        throw;
                                    }
                                }

                                // Reached after a successful move, or when the old file is gone
                                // despite an exception, in which case the new name stands.
                                RVPresentationDocument.SwitchLibraryWatch(true);
                            }
                        }
                        catch (ArgumentException)
                        {
                            // ArgumentException here comes from path handling of the new name, for
                            // example characters not allowed in a path.
                            RVLogManager.ShowMessage(messageBoxService.GetResourceString("PRESENTATION_TITLE_CONTAIN_INVALID_CHARACTERS"));
                            RVLogManager.Logger.Error(messageBoxService.GetResourceString("PRESENTATION_TITLE_CONTAIN_INVALID_CHARACTERS"));
                            returnName = oldName;
                        }
                        catch (IOException)
                        {
                            // An IOException from File.Move is reported as a duplicate name, for
                            // example when the target file already exists.
                            RVLogManager.ShowMessage(string.Format(messageBoxService.GetResourceString("DUPLICATE_PRESENTATION_TITLE"), newName));
                            RVLogManager.Logger.Error(string.Format(messageBoxService.GetResourceString("DUPLICATE_PRESENTATION_TITLE"), newName));
                            returnName = oldName;
                        }
                        catch (Exception e)
                        {
                            RVLogManager.ShowMessage(messageBoxService.GetResourceString("ERROR_WHILE_RENAMING_PRESENTATION"));
                            RVLogManager.Logger.Error(messageBoxService.GetResourceString("ERROR_WHILE_RENAMING_PRESENTATION"));
                            RVLogManager.Logger.Error(e.ToString());
                            returnName = oldName;
                        }
                    }
                }
            }
            // Null signals that the name was applied or was unchanged. A non-null value is the
            // name that remains in effect.
            return returnName;
        }

        /// <summary>
        /// Returns null for an empty path, for a working-copy file, and for any path whose
        /// extension is not exactly RVFileExtensions.PRO6. The comparison is a plain string ==, so
        /// it is case-sensitive.
        /// </summary>
        public static RVPresentation Load(string presentationPath)
        {
            if (String.IsNullOrEmpty(presentationPath) || RVAutoSaveManager.IsWorkingCopy(presentationPath))
            {
                return null;
            }
            RVPresentation presentation = null;
            if (Path.GetExtension(presentationPath) == RVFileExtensions.PRO6)
            {
                presentation = _serializerPro6.Load(presentationPath);
            }

            if (presentation != null)
            {
                // Validate presentation completely against what is found in disk
                presentation._Name = RVBOHelper.GetNameFromPath(presentationPath);
                // The name and folder come from the path rather than from the file contents. For
                // example "D:\Library\Hymn.pro6" gives folder "D:\Library".
                presentation._Path = presentationPath.Remove(presentationPath.LastIndexOf("\\"));
                presentation.PostLoadProcessing();

                // PostLoadProcessing sets presentation dirty by default because updating non existent
                // presentation Group arrangements etc and presentation is consider dirty whenever its modified
                // Mark the presentation to be in it's real state
                presentation.IsDirty = false;
            }

            return presentation;
        }

        /// <summary>
        /// Converts flat, labelled slides into groups, working from a snapshot list because each
        /// slide is removed from the presentation inside the loop. A slide with a non-blank label
        /// starts a new group that takes over the label. Slides before the first labelled one go
        /// into an unlabelled group. For example, A("Verse"), B, C("Chorus") becomes Verse[A, B]
        /// and Chorus[C].
        /// </summary>
        private static void CreateGroupsArrangementsforPro4File(RVPresentation pro4Presentation)
        {
            List<IRVDisplaySlide> slidesList = pro4Presentation.Slides.ToList();

            RVSlideGroup currentGroup = null;

            foreach (var slide in slidesList)
            {


                if (slide.Label != null && !string.IsNullOrWhiteSpace(slide.Label.Label))
                {
                    currentGroup = new RVSlideGroup();

                    //Note :Start copying the label from Pro4 to Group It can be done in copy constructor.
                    currentGroup.Label = new RVColoredLabel(slide.Label.Label, slide.Label.LabelColor);

                    // The group is added before slides move into it, so its parent is set and the
                    // collection handlers have subscribed to its slide list.
                    pro4Presentation.AddSlideGroup(currentGroup);
                    slide.Label = null;
                }

                //Safety: If a presentation doesn't have a label be it the first one...
                //we will add an automatic label
                if (currentGroup == null)
                {
                    currentGroup = new RVSlideGroup();

                    pro4Presentation.AddSlideGroup(currentGroup);

                    slide.Label = null;
                }

                // RemoveSlide also removes the slide's timeline cue and drops a group left empty,
                // before the slide is added to its new group.
                pro4Presentation.RemoveSlide(slide);
                currentGroup.AddSlide(slide, true);

            }
        }

        /// <summary>
        /// For presentations built in code rather than loaded. It runs the same linking and ends
        /// the loading phase, so that from then on dirty changes start working-copy saves.
        /// </summary>
        public void PostCreateProcessing()
        {
            this.PostLoadProcessing();
        }

        /// <summary>
        /// Ties children back to this document after reading or cloning, then ends the loading
        /// phase. Each slide is cast to RVDisplaySlide, so every slide must be one.
        /// </summary>
        protected virtual void PostLoadProcessing()
        {
            if (Slides != null)
            {
                foreach (RVDisplaySlide slide in Slides)
                {
                    slide.Presentation = this;
                    slide.PostLoadProcessing();
                }
            }

            // The timeline is linked after the slides, so its own post-load step finds them
            // already bound to this presentation.
            if (TimeLine != null)
            {
                TimeLine.PresentationDocument = this;
                TimeLine.PostLoadProcessing();
            }

            // Registers with the undo manager and marks every group added. From here on, property
            // and group changes produce undo events.
            IsAdded = true;

            if (ChordChartPath == null)
            {
                ChordChartPath = String.Empty;
            }

            // Resolves the stored arrangement id to an object. An id with no matching arrangement
            // leaves GroupArrangement null and keeps the id as it was.
            if (GroupArrangementId != Guid.Empty)
            {
                GroupArrangement = GetGroupArrangement(GroupArrangementId);
            }

            // Cleared last, so the dirtying done during the steps above does not start a
            // background save.
            _isLoading = false;
        }

        /// <summary>
        /// Goes through Clone, so the result has a new ID and a validated name.
        /// </summary>
        public IRVPresentation Duplicate()
        {
            return Clone() as IRVPresentation;
        }

        /// <summary>
        /// Deletes only the real file, and a failure is logged rather than thrown. The working copy
        /// and the in-memory object are left alone.
        /// </summary>
        public void Remove()
        {
            if (File.Exists(PresentationPath))
            {
                RVPresentationDocument.SwitchLibraryWatch(false);

                try
                {
                    File.Delete(PresentationPath);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Failed to delete presentation: " + PresentationPath + Environment.NewLine + ex.ToString());
                }
                RVPresentationDocument.SwitchLibraryWatch(true);
            }
        }

        #region Handle RVSlideGroup and GroupArrangement

        /// <summary>
        /// The parent is set before Add, so the collection handler that hooks PropertyChanged sees
        /// an arrangement that already belongs to this document. Adding also marks the document
        /// dirty.
        /// </summary>
        public void AddGroupArrangement(RVGroupArrangement groupArrangement)
        {
            groupArrangement.ParentPresentation = this;

            GroupArrangements.Add(groupArrangement);
        }

        /// <summary>
        /// The new arrangement starts with every group of the master arrangement in presentation
        /// order. For example, groups Verse and Chorus give [Verse, Chorus]. Its label uses the
        /// given name with a transparent colour.
        /// </summary>
        public RVGroupArrangement AddNewGroupArrangement(string newArrangementName)
        {
            RVGroupArrangement newArrnagement = new RVGroupArrangement();
            newArrnagement.Label = new RVColoredLabel(newArrangementName, Colors.Transparent);
            newArrnagement.ParentPresentation = this;

            // MasterArrangement is rebuilt on each group add or reset, so this copies the current
            // group order.
            foreach (var slideGroup in MasterArrangement.SlideGroups)
            {
                newArrnagement.AddSlideGroup(slideGroup);
            }

            GroupArrangements.Add(newArrnagement);

            return newArrnagement;
        }

        /// <summary>
        /// The parent is assigned before insertion. The Add handler then subscribes to the group's
        /// slides, rebuilds the master arrangement and the flat list, and marks the document dirty.
        /// </summary>
        public void AddSlideGroup(RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = this;

            SlideGroups.Add(slideGroup);
        }

        /// <summary>
        /// Detaches the group and removes it from SlideGroups and from the master arrangement. If
        /// no groups are left, a fresh default group is created, so the presentation keeps at least
        /// one group after this call.
        /// </summary>
        public void RemoveSlideGroup(RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = null;

            SlideGroups.Remove(slideGroup);

            // The Remove branch of SlideGroups_CollectionChanged does not rebuild the master
            // arrangement, so it is updated here.
            MasterArrangement.RemoveSlideGroup(slideGroup);
            // Removing the last group immediately adds a new empty default group, which raises
            // another Add change.
            ResetDefaultGroup();
        }

        /// <summary>
        /// Rebuilds the flat slide list whenever the slides of a group change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Slides_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Rebuilding is complete, not incremental: the whole flat list is cleared and refilled
            // from every group, so the cost grows with the total slide count.
            UpdateSlides();
            IsDirty = true;
        }

        #region Undo Redo related

        /// <summary>
        /// Perspective: when a group is being adding to the presentation all slides in that group
        /// are also added to the presentation without any undo redo (because undo redo on ObservableCollection is not supported yet).
        /// A group has the same number of slides when adding the new one.
        /// If an event on group changes applies here it may finally means 2 events here(one for adding slidegroup
        /// and one for adding slides in that slidegroup)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SlideGroups_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Add subscribes to the new groups' slide lists and Remove unsubscribes. Reset
            // unsubscribes and then subscribes every remaining group, so no group ends up with two
            // subscriptions. Move and Replace fall to default. Every action then rebuilds the flat
            // list and marks the document dirty.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // Each added group's slide list is hooked so that later slide edits inside the
                    // group also rebuild the flat list.
                    foreach (RVSlideGroup item in e.NewItems)
                    {
                        ((System.Collections.Specialized.INotifyCollectionChanged)item.Slides).CollectionChanged += Slides_CollectionChanged;
                    }

                    UpdateMasterArrangement();
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    // Unsubscribing stops edits to a removed group from rebuilding this
                    // presentation's slides. The master arrangement is handled by
                    // RemoveSlideGroup.
                    foreach (RVSlideGroup item in e.OldItems)
                    {
                        ((System.Collections.Specialized.INotifyCollectionChanged)item.Slides).CollectionChanged -= Slides_CollectionChanged;
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:

                    // Removing before adding makes the subscription idempotent. Without it, a
                    // group still in the list would rebuild twice for each slide change.
                    foreach (RVSlideGroup item in SlideGroups)
                    {
                        ((System.Collections.Specialized.INotifyCollectionChanged)item.Slides).CollectionChanged -= Slides_CollectionChanged;
                        ((System.Collections.Specialized.INotifyCollectionChanged)item.Slides).CollectionChanged += Slides_CollectionChanged;
                    }

                    UpdateMasterArrangement();
                    break;
                default:
                    break;
            }

            // Runs for every action, so the flat list matches the groups even for moves.
            UpdateSlides();
            IsDirty = true;
        }

        /// <summary>
        /// Renumbers group indices, then reports the change to the undo system. The undo event is
        /// raised only when the presentation has been added and a listener exists.
        /// </summary>
        private void SlideGroups_ObservableCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            //Update Index
            var groupIndex = 0;
            // Index values are rewritten 0 to n-1 in list order on each change, so they match the
            // groups' positions.
            foreach (var group in SlideGroups)
            {
                group.Index = groupIndex++;
            }

            // Removed groups are not renumbered, so they keep their previous position. For
            // example, removing B from [A, B, C] gives A=0 and C=1, while B still reports 1, which
            // becomes the old index passed to undo.
            if (_isAdded)
            {
                List<int> oldIndeies = null;
                List<int> newIndice = null;
                // Removed groups are marked not added, so they stop producing undo events of their
                // own.
                if (e.OldItems != null)
                {
                    oldIndeies = new List<int>();
                    foreach (RVSlideGroup oldslidedata in e.OldItems)
                    {
                        if (oldslidedata != null)
                        {
                            oldslidedata.IsAdded = false;
                            oldIndeies.Add(oldslidedata.Index);
                        }
                    }
                }

                if (e.NewItems != null)
                {
                    newIndice = new List<int>();
                    foreach (RVSlideGroup newslidedata in e.NewItems)
                    {
                        if (newslidedata != null)
                        {
                            newslidedata.IsAdded = true;
                            newIndice.Add(newslidedata.Index);
                        }
                    }
                }

                // Both index lists stay null when the change carries no items of that kind, for
                // example no old items on an add.
                if (UndoCollectionChanged != null)
                {
                    UndoCollectionChanged(this, new RVCollectionChangedEventArg(sender, e, oldIndeies, newIndice, typeof(RVSlideGroup)));
                }
            }
        }

        /// <summary>
        /// Removed arrangements are unhooked. On an add, every arrangement is unhooked and
        /// re-hooked, so each has one subscription. Every action, including Move and Reset, marks
        /// the document dirty.
        /// </summary>
        private void GroupArrangements_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (RVGroupArrangement arrangement in e.OldItems)
                {
                    arrangement.PropertyChanged -= Arrangement_PropertyChanged;
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // This loop runs over the whole collection rather than e.NewItems, which also
                // covers arrangements added earlier.
                foreach (var arrangement in _groupArrangements)
                {
                    arrangement.PropertyChanged -= Arrangement_PropertyChanged;
                    arrangement.PropertyChanged += Arrangement_PropertyChanged;
                }
            }
            IsDirty = true;
        }

        /// <summary>
        /// Any property change on an arrangement, such as its label or group order, counts as an
        /// edit of the presentation.
        /// </summary>
        private void Arrangement_PropertyChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        #endregion


        /// <summary>
        /// The result lists the groups in order, then the slides in order within each group. For
        /// example, groups [a, b] and [c] give [a, b, c]. Indices used by MoveSlide and
        /// MovePropsMasksSlide refer to this order.
        /// </summary>
        private void UpdateSlides()
        {
            SlidesBackingStore.Clear();

            foreach (RVSlideGroup item in SlideGroups)
            {
                SlidesBackingStore.AddRange(item.Slides);
            }
        }

        /// <summary>
        /// Keeps the rule that at least one group exists, so default-group operations have a
        /// target.
        /// </summary>
        private void ResetDefaultGroup()
        {
            if (this.SlideGroups.Count == 0)
            {
                AddDefaultGroup();
            }
        }

        /// <summary>
        /// Out-of-range indices append instead of throwing. For example, with 3 groups, an index of
        /// -1 or 7 inserts at position 3.
        /// </summary>
        public void InsertSlideGroup(int index, RVSlideGroup slideGroup)
        {
            slideGroup.ParentPresentation = this;

            SlideGroups.Insert((index < 0 || index > SlideGroups.Count ? SlideGroups.Count : index), slideGroup);
        }

		/// <summary>
		/// Splits the starting slide's group at that slide. The new group goes right after the old
		/// one and receives the starting slide and every slide after it. The nested undo record
		/// makes the whole split a single undo step.
		/// </summary>
		public void CreateNewGroup(RVColoredLabel label, RVDisplaySlide startingSlide)
        {
            RVUndoRedoManager.StartNestedActionRecord("CreateGroup");
            var oldGroup = startingSlide.ParentGroup;
            var newGroup = new RVSlideGroup();
            newGroup.Label = label;

            // The new group is inserted before any slides move, so the Add handler has hooked its
            // slide list by the time slides arrive.
            int oldGroupIndex = SlideGroups.IndexOf(oldGroup);
            int newGroupIndex = oldGroupIndex + 1;
            InsertSlideGroup(newGroupIndex, newGroup);

            //Move all slides after the slide where the group is being created to the new group
            if (oldGroup.Slides.Contains(startingSlide))
            {
                //Move all slides after startSlide to the new SlideGroup
                int oldIndex = oldGroup.Slides.IndexOf(startingSlide);
                // The index stays fixed because each removal shifts the next slide into it. For
                // example, old [s1, s2, s3, s4] with start s3 leaves [s1, s2] and the new group
                // gets [s3, s4].
                while (oldIndex < oldGroup.Slides.Count)
                {
                    IRVDisplaySlide slide = oldGroup.Slides[oldIndex];
                    oldGroup.RemoveSlideAt(oldIndex);
                    newGroup.AddSlide(slide, true);
                }
            }

            RVUndoRedoManager.StopNestedActionRecord("CreateGroup");
        }

        /// <summary>
        /// Merges a group into the group before it. Only groups at index 1 or later are merged. The
        /// first group, or a group that is not found (index -1), is left alone, and an empty undo
        /// record is still started and stopped.
        /// </summary>
        public void Ungroup(RVSlideGroup slideGroup)
        {
            RVUndoRedoManager.StartNestedActionRecord("UnGroup");
            int index = SlideGroups.IndexOf(slideGroup);
            if (index > 0)
            {
                RVSlideGroup prevousGroup = SlideGroups[index - 1];

                //Everything is backed in CollectionChanged hence need not handle undo redo functionality
                //here manually on GroupCommands

                var slides = new List<IRVDisplaySlide>(slideGroup.Slides);
                // The slides are first copied into a separate list, because removing them from the
                // group changes the group's own collection.
                slideGroup.RemoveSlides(slides);
                prevousGroup.AddSlidesRanges(slides);

                // Removing the now empty group also removes it from the master arrangement.
                RemoveSlideGroup(slideGroup);
            }
            RVUndoRedoManager.StopNestedActionRecord("UnGroup");
        }

        /// <summary>
        /// Mirrors SlideGroups into the master arrangement. It runs after group adds, resets and
        /// group reads.
        /// </summary>
        private void UpdateMasterArrangement()
        {
            MasterArrangement.SlideGroups.Clear();
            MasterArrangement.SlideGroups.AddRange(SlideGroups);
        }

        /// <summary>
        /// A linear search by ID. It returns null when no group matches.
        /// </summary>
        public RVSlideGroup GetSlideGroup(Guid slideGroupId)
        {
            foreach (RVSlideGroup slideGroup in SlideGroups)
            {
                if (slideGroup.ID == slideGroupId)
                    return slideGroup;
            }
            return null;
        }

        /// <summary>
        /// A linear search over GroupArrangements only. The master arrangement is not searched.
        /// </summary>
        public RVGroupArrangement GetGroupArrangement(Guid groupArrangementId)
        {
            foreach (RVGroupArrangement arrangement in GroupArrangements)
            {
                if (arrangement.ID == groupArrangementId)
                    return arrangement;
            }
            return null;
        }

        /// <summary>
        /// A null slide is ignored. Other slides are appended to the first group, which is created
        /// when there is none.
        /// </summary>
        public virtual void AddSlide(IRVDisplaySlide slideObject)
        {
            //Safety mechanism
            if (slideObject == null)
                return;

            // Undo recording is turned off while ReadXmlElements is running, so slides loaded from
            // a file do not become undo steps.
            DefaultGroup.AddSlide(slideObject, !_suspendUndoRedo);
        }

        /// <summary>
        /// Function used to insert an rvslide after the specified slide.
        /// </summary>
        /// <param name="slideObject"></param>
        /// <param name="afterSlide"></param>
        public virtual void InsertSlide(IRVDisplaySlide slideObject, IRVDisplaySlide afterSlide)
        {
            // The slide goes into afterSlide's own group, which may not be the default group.
            // afterSlide must belong to a group.
            afterSlide.ParentGroup.InsertSlide(slideObject, afterSlide);
        }

        /// <summary>
        /// Function used to insert an rvslide at the specified index onto the default group.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="slideObject"></param>
        public virtual void InsertSlide(int index, IRVDisplaySlide slideObject)
        {
            // The index is a position within the default group, not within the flat Slides list.
            DefaultGroup.InsertSlide(index, slideObject);
        }

        /// <summary>
        /// Both indices refer to the flat Slides order. The target slide is looked up before the
        /// source is removed. The moved slide is then placed relative to the target within the
        /// target's group, so it can change groups.
        /// </summary>
        public void MoveSlide(int oldSlideIndex, int newSlideIndex)
        {
            if (oldSlideIndex != newSlideIndex)
            {
                // Both lookups happen before any change, so removing the source cannot shift which
                // slide the target index refers to.
                var oldSlide = SlidesBackingStore[oldSlideIndex];
                var newSlide = SlidesBackingStore[newSlideIndex];

                oldSlide.ParentGroup.RemoveSlide(oldSlide);
                newSlide.ParentGroup.InsertSlide(oldSlide, newSlide);
            }
        }
        /// <summary>
        /// Places a slide between two neighbours given as flat indices, where -1 means there is no
        /// neighbour on that side. At least one neighbour index must be valid, because the insert
        /// goes through the left neighbour's group, or through the right one's when there is no
        /// left neighbour.
        /// </summary>
        public void MovePropsMasksSlide(int sourceIndex, int leftItemIndex, int rightItemIndex)
        {
            if (sourceIndex != leftItemIndex)
            {
                var source = SlidesBackingStore[sourceIndex];

                // Neighbours are resolved before the source is removed, so the indices still match
                // the list they were taken from.
                var leftItem = leftItemIndex != -1 ? SlidesBackingStore[leftItemIndex] : null;
                var rightItem = rightItemIndex != -1 ? SlidesBackingStore[rightItemIndex] : null;

                source.ParentGroup.RemoveSlide(source);
                if (leftItem != null)
                {
                    leftItem.ParentGroup.InsertPropsMasksSlide(source, leftItem, rightItem);
                }
                else
                {
                    rightItem.ParentGroup.InsertPropsMasksSlide(source, leftItem, rightItem);
                }
            }
        }

        public void InsertRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection)
        {
            // With no anchor slide, the range goes into the default group.
            RVSlideGroup slideGroup = afterSlide != null ? afterSlide.ParentGroup : DefaultGroup;
            slideGroup.InsertRange(afterSlide, collection);
        }

        /// <summary>
        /// Allows child classes to perform custom actions on the slide collection before
        /// they are actually added to the presentation
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        protected virtual IEnumerable<IRVDisplaySlide> PrepareSlideForInsertion(IEnumerable<IRVDisplaySlide> collection)
        {
            return collection;
        }
        /// <summary>
        /// This function moves a range of slides. It will not create copies of the slides but move the actual slide.
        /// </summary>
        /// <param name="afterSlide"></param>
        /// <param name="collection"></param>
        public void MoveRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection, bool onStartingIndex = false)
        {
            // Each moved slide becomes the anchor for the next, so the collection keeps its order
            // after the target. For example, after X with [a, b] gives X, a, b. Each slide is
            // removed from its group inside the loop, so the collection passed in must not be a
            // group's own slide list.
            RVSlideGroup slideGroup = afterSlide != null ? afterSlide.ParentGroup : DefaultGroup;

            //We need to move slides one by one in this special order,
            //thats why the function cannot externalize into the group object
            foreach (RVDisplaySlide item in collection)
            {
                // The anchor itself is skipped, so a selection that includes the target slide does
                // not try to insert it next to itself.
                if (!item.Equals(afterSlide))
                {
                    item.ParentGroup.RemoveSlide(item);

                    // With onStartingIndex set, only the first slide goes in with a null anchor.
                    // The rest follow it.
                    if (onStartingIndex)
                    {
                        slideGroup.InsertSlide(item, null);
                        onStartingIndex = false;
                        afterSlide = item;
                    }
                    else
                    {
                        slideGroup.InsertSlide(item, afterSlide);
                        afterSlide = item;
                    }
                }
            }
        }

        public void CopyRange(IRVDisplaySlide afterSlide, IEnumerable<IRVDisplaySlide> collection, bool onStartingIndex = false)
        {
            // Copies are made with Clone, so the originals stay where they are.
            RVSlideGroup slideGroup = afterSlide != null ? afterSlide.ParentGroup : DefaultGroup;

            //Make sure to put all the slide in a new list  so we do not mess with the slidegroup list as it will provide unexpected results as we modify it
            var slides = new List<IRVDisplaySlide>();
            foreach (var slide in collection)
            {
                var rvSlide = slide.Clone() as RVDisplaySlide;
                slides.Add(rvSlide);
            }

            // onStartingIndex puts the copies at position 0 of the target group. Otherwise they go
            // after afterSlide.
            if (onStartingIndex)
            {
                slideGroup.InsertRange(0, slides);
            }
            else
            {
                slideGroup.InsertRange(afterSlide, slides);
            }
        }

		/// <summary>
		/// Appends to the default group, like AddSlide, but as one range.
		/// </summary>
		public void AddSlidesRanges(IEnumerable<IRVDisplaySlide> collection)
        {
            DefaultGroup.AddSlidesRanges(collection);
        }

		/// <summary>
		/// A separate overload so that calls with a List&lt;RVDisplaySlide&gt; bind here. It also
		/// appends to the default group.
		/// </summary>
		public void AddSlidesRanges(List<RVDisplaySlide> collection)
		{
			DefaultGroup.AddSlidesRanges(collection);
		}

		/// <summary>
		/// Inserts at index 0 of the default group, not of the flat list.
		/// </summary>
		public void InsertSlideRangesAtBeginning(IEnumerable<IRVDisplaySlide> collection)
        {
            //On undo we need index away, so adding at index zero.
            DefaultGroup.InsertRange(0, collection.ToList());
        }

        /// <summary>
        /// Removes the slide's timeline cue by slide number, then removes the slide from its group.
        /// An emptied group is removed, and if that was the last group a new default group is
        /// created.
        /// </summary>
        public void RemoveSlide(IRVDisplaySlide slideObject)
        {
            TimeLine.RemoveCue(slideObject.SlideNumber);

            RVSlideGroup parentGroup = slideObject.ParentGroup;

            parentGroup.RemoveSlide(slideObject);

            // Dropping empty groups keeps groups without slides out of the presentation.
            if (parentGroup.Slides.Count == 0)
            {
                RemoveSlideGroup(parentGroup);
            }
        }

        /// <summary>
        /// Removes timeline cues and slides as one nested undo step. Cues are matched by
        /// RepresentedObjectUUID equal to the slide ID. Slides without a parent group are skipped,
        /// and each group that ends up empty is removed.
        /// </summary>
        public void RemoveSlides(List<RVDisplaySlide> slidesToRemove)
        {
            RVUndoRedoManager.StartNestedActionRecord("Remove Slide(s)");

            List<RVTimelineCue> removeCueList = new List<RVTimelineCue>();

            // All matching cues are collected first and removed in one RemoveRange call, so the
            // cue collection is not modified while it is being enumerated.
            var cuesSource = TimeLine.TimeCues;
            foreach (RVDisplaySlide slide in slidesToRemove)
            {
                foreach (RVTimelineCue timeCue in cuesSource.OfType<RVTimelineCue>())
                {
                    if (timeCue.RepresentedObjectUUID == slide.ID)
                    {
                        removeCueList.Add(timeCue);
                    }
                }
            }

            TimeLine.TimeCues.RemoveRange(removeCueList);


            foreach (RVDisplaySlide slide in slidesToRemove)
            {
                RVSlideGroup parentGroup = slide.ParentGroup;

                // Checking for a group lets a list with a slide that has already been detached
                // pass without error.
                if (parentGroup != null)
                {
                    parentGroup.RemoveSlide(slide);

                    if (parentGroup.Slides.Count == 0)
                    {
                        RemoveSlideGroup(parentGroup);
                    }
                }
            }
            RVUndoRedoManager.StopNestedActionRecord("Remove Slide(s)");
        }

        /// <summary>
        /// Empties every group but keeps the groups themselves, unlike RemoveSlides, which drops
        /// emptied groups. Timeline cues are not touched.
        /// </summary>
        public void RemoveAllSlides()
        {
            foreach (RVSlideGroup group in SlideGroups)
            {
                group.RemoveAllSlides();
            }
        }

        private void Refresh()
        {
            Int32 iSlideNumber = 1;
            foreach (RVDisplaySlide slide in Slides)
            {
                slide.SlideNumber = iSlideNumber++;
            }
        }

        public void RemoveSlide(Guid slideID)
        {
        }

        /// <summary>
        /// Copying Functions
        /// </summary>
        /// <returns></returns>
        public List<string> GetPowerPointFiles()
        {
            // Distinct PowerPoint source paths, in the order they first appear in Slides. A slide
            // of type PowerPointSlide is expected to be an RVPowerPointDisplaySlide.
            List<String> listPowerPointFiles = new List<String>();

            foreach (IRVDisplaySlide slide in Slides)
            {
                if (slide.Type == RVSlideType.PowerPointSlide)
                {
                    RVPowerPointDisplaySlide ppSlide = slide as RVPowerPointDisplaySlide;
                    if (!listPowerPointFiles.Contains(ppSlide.PowerPointSlideData.PresentationPath))
                    {
                        listPowerPointFiles.Add(ppSlide.PowerPointSlideData.PresentationPath);
                    }
                }
            }
            return listPowerPointFiles;
        }

        //Background Music
        public List<string> GetBackgroundMusicFiles()
        {
            // Audio-only cues from the slides' MediaCuesDeprecated lists. A cue that also has
            // video is left out. Paths are distinct, in first-seen order.
            List<String> listAudioFiles = new List<String>();

            foreach (var slide in Slides)
            {
                foreach (RVMediaCue mediacue in slide.MediaCuesDeprecated)
                {
                    if (mediacue.Description.HasAudio && !mediacue.Description.HasVideo)
                    {
                        if (!listAudioFiles.Contains(mediacue.MediaPath))
                        {
                            listAudioFiles.Add(mediacue.MediaPath);
                        }
                    }
                }
            }
            return listAudioFiles;
        }

        /// <summary>
        /// Timeline audio tracks that have audio and no video, with duplicate paths removed.
        /// </summary>
        public List<string> GetTimeLineMusicFiles()
        {
            List<String> listAudioFiles = new List<String>();

            foreach (RVMediaCue mediacue in TimeLine.AudioTracks)
            {
                if (mediacue.Description.HasAudio && !mediacue.Description.HasVideo)
                {
                    if (!listAudioFiles.Contains(mediacue.MediaPath))
                    {
                        listAudioFiles.Add(mediacue.MediaPath);
                    }
                }
            }
            return listAudioFiles;
        }

        //Background Movies
        public List<string> GetBackgroundMovieFiles()
        {
            // Background cues that report video. Slides without a background cue are skipped.
            List<String> listMovieFiles = new List<String>();

            foreach (var slide in Slides)
            {
                if (slide.BackgroundMediaCue != null)
                {
                    if (slide.BackgroundMediaCue.Description.HasVideo)
                    {
                        if (!listMovieFiles.Contains(slide.BackgroundMediaCue.MediaPath))
                        {
                            listMovieFiles.Add(slide.BackgroundMediaCue.MediaPath);
                        }
                    }
                }
            }
            return listMovieFiles;
        }

        /// <summary>
        /// Background cues that report a picture, with duplicate paths removed in first-seen order.
        /// </summary>
        public List<string> GetBackgroundPictureFiles()
        {
            List<String> listStillFiles = new List<String>();

            foreach (var slide in Slides)
            {
                if (slide.BackgroundMediaCue != null)
                {
                    if (slide.BackgroundMediaCue.Description.HasPicture)
                    {
                        if (!listStillFiles.Contains(slide.BackgroundMediaCue.MediaPath))
                        {
                            listStillFiles.Add(slide.BackgroundMediaCue.MediaPath);
                        }
                    }
                }
            }
            return listStillFiles;
        }

        /// <summary>
        /// Foreground audio elements across all slides. Each element of type Audio is expected to
        /// be an RVAudio.
        /// </summary>
        public List<string> GetForegroundMusicFiles()
        {
            List<String> listAudioFiles = new List<String>();

            foreach (var slide in Slides)
            {
                foreach (RVDisplayElement displayElement in slide.DisplayElements)
                {
                    if (displayElement.Type == RVDisplayElementType.Audio)
                    {
                        var audio = displayElement as RVAudio;
                        if (!listAudioFiles.Contains(audio.FilePath))
                        {
                            listAudioFiles.Add(audio.FilePath);
                        }
                    }
                }
            }

            return listAudioFiles;
        }

        /// <summary>
        /// Foreground video elements, with duplicate file paths removed.
        /// </summary>
        public List<string> GetForegroundMovieFiles()
        {
            List<String> listMovieFiles = new List<String>();

            foreach (var slide in Slides)
            {
                foreach (RVDisplayElement displayElement in slide.DisplayElements)
                {
                    if (displayElement.Type == RVDisplayElementType.Video)
                    {
                        var video = displayElement as RVVideo;
                        if (!listMovieFiles.Contains(video.FilePath))
                        {
                            listMovieFiles.Add(video.FilePath);
                        }
                    }
                }
            }

            return listMovieFiles;
        }

        /// <summary>
        /// Foreground image elements, with duplicate file paths removed.
        /// </summary>
        public List<string> GetForegroundPictureFiles()
        {
            List<String> listStillFiles = new List<String>();

            foreach (var slide in Slides)
            {
                foreach (RVDisplayElement displayElement in slide.DisplayElements)
                {
                    if (displayElement.Type == RVDisplayElementType.Image)
                    {
                        var image = displayElement as RVImage;
                        if (!listStillFiles.Contains(image.FilePath))
                        {
                            listStillFiles.Add(image.FilePath);
                        }
                    }
                }
            }

            return listStillFiles;
        }

        /// <summary>
        /// Flags a mismatch when either dimension differs from the single-screen preference. For
        /// example, 768x1024 against a preference of 768x1024 clears the flag, while 768x1280 sets
        /// it. Nothing changes when the preferences or their Display section are missing.
        /// </summary>
        public void ValidateResolution()
        {
            RVPreferences pref = RVPreferences.GetInstance();
            // The setter raises a change only when the flag actually flips, and IsSizemismatched
            // is excluded from dirty marking.
            if (pref != null && pref.Display != null)
            {
                if (Height != pref.Display.SingleScreenHeight || Width != pref.Display.SingleScreenWidth)
                {
                    IsSizemismatched = true;
                }
                else
                {
                    IsSizemismatched = false;
                }
            }
        }

        public IRVDisplaySlide GetSlide(char hotKey)
        {
            // First search the groups hotkeys ..

            var labels = RVPreferencesLabels.GetInstance().GroupLabels;
            // Group hotkeys take priority over slide hotkeys. Each group's label hotkey is first
            // copied from the preference label with the same colour. When several preference
            // labels share a colour, the last one wins.
            foreach (var group in SlideGroups)
            {
                //Synchronize the groups hotkey with their preffered values
                foreach (var item in labels)
                {
                    // This changes the group labels themselves, so calling GetSlide also updates
                    // their hotkeys.
                    if (group.Label.LabelColor == item.LabelColor)
                    {
                        group.Label.HotKeyValue = item.HotKeyValue;
                    }
                }

                // A matching group returns its first slide, so the group must hold at least one
                // slide.
                if (group.Label.HotKeyValue != null)
                {
                    if (group.Label.HotKeyValue.Equals(hotKey.ToString()))
                    {
                        return group.Slides[0];
                    }
                }
            }

            // .. then search for individual hotkey

            var theSlide = from slide in Slides
                           where slide.HotKey != null && slide.HotKey.Value == hotKey
                           select slide;

            // When no group matches, the first slide in flat order whose own hotkey equals the
            // character is returned. It returns null when none does.
            return theSlide.FirstOrDefault();
        }

        #endregion CopyingFunction

        /// <summary>
        /// This interface is used to Copy function
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The copy is produced by the serializer rather than member by member, so it holds
            // whatever that serializer carries over.
            RVPresentation clonedPresentation = _serializerPro6.Clone(this);
            // The name is copied before ValidateObjectIntegrity runs it through
            // RVPresentationDocument.Validate, so the clone's name can differ from the source's.
            clonedPresentation._Name = _Name;

            //Make sure all Child objects are getting proper entries
            clonedPresentation.ValidateObjectIntegrity();

            return clonedPresentation;
        }

        /// <summary>
        /// Prepares a cloned document for use. Its name is validated, then PostLoadProcessing runs,
        /// then it gets a new ID, then each slide is rebound to this presentation and validated.
        /// </summary>
        internal void ValidateObjectIntegrity()
        {
            this._Name = RVPresentationDocument.Validate(this._Name);
            // PostLoadProcessing also ends the loading phase and registers the clone with the undo
            // manager.
            this.PostLoadProcessing();

            // The new ID makes the clone unequal to its source under Equals and GetHashCode.
            this.ID = Guid.NewGuid();
            RVDisplaySlide templateChildslides;
            foreach (IRVDisplaySlide item in this.Slides)
            {
                templateChildslides = item as RVDisplaySlide;
                templateChildslides.Presentation = this;
                if (templateChildslides != null)
                {
                    templateChildslides.ValidateObjectIntegrity();
                }
            }
        }
        #endregion Methods

        #region Object override

        /// <summary>
        /// The hash comes from ID, which changes on reads and in ValidateObjectIntegrity. Do not
        /// change ID while the object is held in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ID.GetHashCode();
        }

        /// <summary>
        /// Two objects count as equal when their hash codes match. For presentations, that means
        /// matching IDs.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool resultBool = false;
            resultBool = obj != null && this.GetHashCode().Equals(obj.GetHashCode());
            return resultBool;
        }

        #endregion Object override

        #region IRVPresentationItem impl

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A shortcut that raises the event with no values and no undo step. Names outside the
        /// exclusion list still mark the document dirty.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, null, null, false);
        }

        /// <summary>
        /// Three steps run in order: PropertyChanged is raised, the document is marked dirty unless
        /// the name is excluded, and an undo event is sent. The undo event is sent only when
        /// requested, when the presentation is added, and when a listener exists.
        /// </summary>
        public void OnPropertyChanged(string propertyName, object oldValue, object newValue, bool needUndoRedo)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // IsDirty is one of the excluded names. Setting IsDirty therefore does not call back
            // into this method and set IsDirty again.
            switch (propertyName)
            {
                case "Name":
                case "IsActive":
                case "IsSelected":
                case "IsDirty":
                case "LastDateUsed":
                case "Locked":
                case "IsSizemismatched":
                case "Category":
                    // All these properties can be changed also by the presentation document, app state ect
                    // and not only by the user, so don't set presentation dirty when they changed
                    break;
                default:
                    IsDirty = true;
                    break;
            }


            // Undo events are held back until the presentation is registered, so changes made
            // while loading are not recorded.
            if (needUndoRedo && _isAdded && UndoRedoPropertyChanged != null)
            {
                UndoRedoPropertyChanged(this, new RVUndoRedoPropertyChangedEventArg(this, oldValue, newValue, propertyName));
            }
        }

        /// <summary>
        /// The getter calls ValidateResolution, so reading the flag can raise a change notification
        /// when the preferences have changed since the last check.
        /// </summary>
        public bool IsSizemismatched
        {
            get
            {
                ValidateResolution();
                return _isSizeMismatched;
            }
            set
            {
                if (_isSizeMismatched != value)
                {
                    bool oldvalue = _isSizeMismatched;
                    _isSizeMismatched = value;
                    OnPropertyChanged("IsSizemismatched", oldvalue, value, true);
                }
            }
        }
        #endregion IRVPresentationItem impl

        #region LastDateUsed Related

        /// <summary>
        /// Sets last used -timestamp in <paramref name="path"/>.
        /// Last write timestamp is preserved.
        /// </summary>
        private void SaveLastDateUsedToFile(string path)
        {
            // Updates only the lastDateUsed attribute on the root of the XML file, then puts back
            // the earlier last-write time. A usage stamp therefore does not make the file look
            // modified. A missing file or any error is ignored.
            try
            {
                if (!String.IsNullOrEmpty(path) && File.Exists(path))
                {
                    // Captured before the XML is rewritten, so the timestamp can be restored even
                    // when the edit fails.
                    DateTime knownLastWrite = File.GetLastWriteTimeUtc(path);

                    try
                    {
                        XDocument doc = XDocument.Load(path);
                        if (doc != null && doc.Root != null)
                        {
                            // The file is parsed and saved through XDocument, not the presentation
                            // serializer, so unsaved in-memory edits do not reach disk through
                            // this path.
                            doc.Root.SetAttributeValue("lastDateUsed",
                                RVSerializerHelper.Serialize(LastDateUsed));
                            doc.Save(path);
                        }
                    }
                    catch
                    {
                    }

                    // keep the original last write date of the file
                    File.SetLastWriteTimeUtc(path, knownLastWrite);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Save last used -timestamp
        /// </summary>
        public void SaveLastDateUsedToFile()
        {
            // A call made while an earlier stamp is still being written returns at once. That
            // stamp is not written.
            if (_isSavingLastDateUsed)
            {
                return;
            }
            _isSavingLastDateUsed = true;

            // Paths are computed on the worker thread, and the file writes are passed to
            // RVBOHelper.DispatchIfRequired. Both the working copy and the real file are stamped,
            // with library watching off for the duration.
            Task saveTask = Task.Factory.StartNew(new Action(() =>
            {
                try
                {
                    string workingCopyPath = RVAutoSaveManager.GetWorkingCopyFileName(PresentationPath);
                    string normalPath = PresentationPath;
                    RVBOHelper.DispatchIfRequired(() =>
                    {
                        RVPresentationDocument.SwitchLibraryWatch(false);
                        SaveLastDateUsedToFile(workingCopyPath);
                        SaveLastDateUsedToFile(normalPath);
                        RVPresentationDocument.SwitchLibraryWatch(true);
                    });
                }
                catch
                {
                }
            }));
            // Runs whether or not the task failed, so the guard cannot stay set.
            saveTask.ContinueWith(t =>
            {
                _isSavingLastDateUsed = false;
            });
        }

        /// <summary>
        /// Writes the current state to disk in the background, one second after the first request.
        /// The save tries the real file first and uses the working copy only when that save reports
        /// failure. IsDirty is not cleared.
        /// </summary>
        public void SaveAsWorkingCopy()
        {
            // Do not allow several saves at the same time
            // This happens quite easily when user edits
            // something at the same time when autosave is triggered
            if (_isSaving)
            {
                return;
            }
            // Requests made while a save is pending are dropped. The pending save serializes
            // whatever state exists once the delay ends, so it also picks up those edits.
            _isSaving = true;

            // Checked inside the save: only Bible, Normal and PowerPoint types are saved, and only
            // when a real file already exists. A presentation that has never been saved gets no
            // working copy.
            Task task = Task.Factory.StartNew(new Action(() =>
            {
                Action save = () =>
                {
                    if (Type == RVPresentationType.Bible || Type == RVPresentationType.Normal || Type == RVPresentationType.PowerPoint)
                    {
                        if (!string.IsNullOrEmpty(PresentationPath))
                        {
                            string workingCopyPath = RVAutoSaveManager.GetWorkingCopyFileName(PresentationPath);

                            // A missing real file means nothing is written here, so new
                            // presentations rely on an explicit Save.
                            if (!String.IsNullOrEmpty(PresentationPath) && !String.IsNullOrEmpty(workingCopyPath) &&
                                File.Exists(PresentationPath))
                            {
                                var previousIsEnabled = RVPresentationDocument.IsLibraryWatchEnabled;
                                RVPresentationDocument.SwitchLibraryWatch(false);

                                try
                                {
                                    // A successful real save makes the working copy redundant, so
                                    // it is deleted. When the real save returns false, the state
                                    // goes to the working copy instead.
                                    if (!_serializerPro6.Save(this, PresentationPath))
                                    {
                                        _serializerPro6.Save(this, workingCopyPath);
                                    }
                                    else
                                    {
                                        File.Delete(workingCopyPath);
                                    }
                                }
                                catch
                                {
                                    // Save to disk failed, just assume working copy was saved properly
                                }

                                if (previousIsEnabled != null)
                                {
                                    RVPresentationDocument.SwitchLibraryWatch(previousIsEnabled.Value);
                                }
                            }
                        }
                    }
                };

                // The delay collapses bursts of change notifications into one save, and _isSaving
                // blocks the requests made in between.
                try
                {
                    // Wait for a second before saving because WhenChanged event
                    // is thrown by presentation multiple times when user is
                    // making multiple changes to presentation
                    Thread.Sleep(1000);

                    RVBOHelper.DispatchIfRequired(save);
                }
                catch (Exception ex)
                {
                    RVLogManager.Logger.Error("Working copy save failed.", ex);
                }
            }));
            // The guard is cleared after the task ends, whatever its outcome, so the next edit can
            // start a new save.
            task.ContinueWith(t =>
            {
                _isSaving = false;
            });
        }
        #endregion LastDateUsed Related

        #region IRVPresentationUndoRedo Members

        /// <summary>
        /// Raised by SlideGroups_ObservableCollectionChanged with the old and new group indices
        /// while the presentation is added.
        /// </summary>
        public event RVCollectionChangedEventHandler UndoCollectionChanged;

        /// <summary>
        /// Raised by OnPropertyChanged for changes that ask for undo once the presentation is
        /// added.
        /// </summary>
        public event RVUndoRedoPropertyChangedEventHandler UndoRedoPropertyChanged;

        public void FreezeUndoRedoProperty(string propertyName)
        {
        }

        public void ReleaseUndoRedoPropertyProperty(string propertyName)
        {
        }
        #endregion

        #region IXmlSerializable Members
        /// <summary>
        /// Returns null, as IXmlSerializable allows.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the document element through a subtree reader that skips whitespace. The
        /// attributes are read first, then the child elements unless the element is empty.
        /// </summary>
        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
            // Ignoring whitespace keeps the IsStartElement loop in ReadXmlElements from stopping
            // on text nodes between elements.
            XmlReaderSettings readerSettings = new XmlReaderSettings { IgnoreWhitespace = true };

            using (XmlReader subReader = System.Xml.XmlReader.Create(reader.ReadSubtree(), readerSettings))
            {
                subReader.MoveToContent();
                // The attributes are read while the reader is still on the start tag.
                // ReadStartElement moves past it.
                ReadXmlAttributes(subReader);

                //Ugly hack to detect where Empty element tag is used and ReadEndElement will fail 
                bool isEmpty = subReader.IsEmptyElement;
                // IsEmptyElement was captured before this call because ReadStartElement moves the
                // reader away from the start tag. A self-closing document element has no end tag
                // to read.
                subReader.ReadStartElement();

                // Empty element is { and } i.e.: Do not have other elements inside them
                if (!isEmpty)
                {
                    // After the children are read, the end tag is read only when the reader is not
                    // on another empty element.
                    ReadXmlElements(subReader);

                    //Ugly hack to detect where Empty element tag is used and ReadEndElement will fail 
                    if (!subReader.IsEmptyElement)
                    {
                        subReader.ReadEndElement();
                    }

                }
            }
        }

        protected virtual void ReadXmlAttributes(XmlReader reader)
        {
			// Each read gives the document a new ID rather than one stored in the file.
			this.ID = Guid.NewGuid();
			// Going through the setters runs ValidateResolution and raises change notifications.
			// No save follows, because loading is still in progress.
			Height = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("height"));
            Width = RVSerializerHelper.DeserializeFloat(reader.GetAttribute("width"));

            ReadDocumentAttributes(reader);
        }

        /// <summary>
        /// The attribute names differ from the other format: "author"/"artist" here versus
        /// RALVAVIAAuthor/RALVAVIAArtistCredits, RALVAVIACopyrightInfo versus RALVAVIACopyrightYear, and
        /// RALVAVIALicenseNumber versus RALVAVIASongNumber. A missing category becomes empty and then falls
        /// back to the default.
        /// </summary>
        protected virtual void ReadDocumentAttributes(XmlReader reader)
        {
            // The file's version is kept in Version, but writers do not use it.
            Version = RVSerializerHelper.DeserializeInt(reader.GetAttribute("versionNumber"));
            LastDateUsed = RVSerializerHelper.DeserializeDateTimeOrNull(reader.GetAttribute("lastDateUsed"));
            // A missing category arrives as null. The setter turns it into an empty string, and
            // the getter then supplies the type-based default.
            Category = reader.GetAttribute("category");
            BackgroundColor = RVSerializerHelper.DeserializeDrawingColor(reader.GetAttribute("backgroundColor"));
            UseBackgroundColor = RVSerializerHelper.DeserializeBool(reader.GetAttribute("drawingBackgroundColor"));
            Notes = reader.GetAttribute("notes");
            Artist = reader.GetAttribute("artist");
            Author = reader.GetAttribute("author");
            Album = reader.GetAttribute("album");
            IsCopyrightDisplayed = RVSerializerHelper.DeserializeBool(reader.GetAttribute("RALVAVIADisplay"));
            Title = reader.GetAttribute("RALVAVIASongTitle");
            Publisher = reader.GetAttribute("RALVAVIAPublisher");
            Year = reader.GetAttribute("RALVAVIACopyrightInfo");
            RALVAVIANo = reader.GetAttribute("RALVAVIALicenseNumber");
            // The stored chord chart path is passed through the media search helper, so the value
            // kept can differ from the attribute.
            ChordChartPath = RVMediaFileSearchHelper.GetResolvedMediaFilePath(reader.GetAttribute("chordChartPath"));
            ResourcesDirectory = RVSerializerHelper.DeserializeFilePath(reader.GetAttribute("resourcesDirectory"));
        }

        /// <summary>
        /// Dispatches each child element by name. Unknown elements are skipped. Each handler must
        /// consume its whole element, or the loop would see the same element again.
        /// </summary>
        protected virtual void ReadXmlElements(XmlReader reader)
        {
            // nasty hack to temporarily restore the previous undoredo state.
            // this hack is needed because this function is for initial reading
            // where read presentation wasn't added into presentation list yet.
            // Hence, undo redo was dropped either by ignoring or postponing the event
            // until the presentation is added
            _suspendUndoRedo = true;

            // IsStartElement stops the loop at the parent's end tag.
            while (reader.IsStartElement())
            {
                string name = reader.Name;
                switch (name)
                {
                    case "slides": // Keeping this in because it makes more sense to be under slides than as a separated property
                        ReadSlides(reader);
						// Cues are initialized right after the slides are read, in the order the
						// elements appear in the file.
						TimeLine.InitializeCues();
                        break;

                    case "timeline":
                        ReadTimelineElements(reader);
                        break;

                    case "bibleReference":
                        ReadBibleElements(reader);
                        break;

                    case ("_-RVProTransitionObject-_transitionObject"):
                        ReadTransitionData(reader);
                        break;

                    case "groups":
                        ReadSlideGroups(reader);
                        break;

                    case "arrangements":
                        ReadGroupArrangements(reader);
                        break;

                    default:
                        // Skip consumes unknown elements with their content, so files with extra
                        // elements still load.
                        reader.Skip();
                        break;
                }
            }

            // Undo recording for AddSlide resumes once all elements have been read.
            _suspendUndoRedo = false;
        }

        private void ReadGroupArrangements(XmlReader reader)
        {
            // For a non-empty element, each child start element produces one RVGroupArrangement.
            // It is attached through AddGroupArrangement before its ReadXml runs, so its parent is
            // already set. An empty element is consumed with ReadStartElement.
            if (!reader.IsEmptyElement)
            {
                // The subtree reader is used to detect and step between children, while each
                // arrangement reads its own content from the outer reader.
                XmlReader subReader = reader.ReadSubtree();

                subReader.Read(); //Read root node
                subReader.Read(); //Read the first children

                while (subReader.IsStartElement() || subReader.Read())
                {
                    var groupArrangement = new RVGroupArrangement();
                    // Attaching first marks the document dirty and hooks the arrangement's
                    // PropertyChanged before its content is read.
                    this.AddGroupArrangement(groupArrangement);

                    groupArrangement.ReadXml(reader);
                }
                // Reads the closing arrangements tag so the parent loop continues at the next
                // sibling.
                reader.ReadEndElement();
            }
            else
            {
                reader.ReadStartElement();
            }
        }

        /// <summary>
        /// Works like ReadGroupArrangements. Each group is added through AddSlideGroup before its
        /// ReadXml, so the Add handler hooks its slide list and slides read into it reach the flat
        /// list.
        /// </summary>
        private void ReadSlideGroups(XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                XmlReader subReader = reader.ReadSubtree();

                subReader.Read(); //Read root node
                subReader.Read(); //Read the first children

                while (subReader.IsStartElement() || subReader.Read())
                {
                    var slideGroup = new RVSlideGroup();
                    this.AddSlideGroup(slideGroup);

                    slideGroup.ReadXml(reader);
                }
                reader.ReadEndElement();
            }
            else
            {
                reader.ReadStartElement();
            }

            // The master arrangement is rebuilt here for empty and non-empty elements alike.
            UpdateMasterArrangement();
        }


        /// <summary>
        /// Builds one slide per child element and adds it to the default group. The slide class is
        /// chosen by isPowerPointSlide first, then isWebSlide, then RVTemplateGroup, then a regular
        /// slide. For example, a slide with both flags true becomes a PowerPoint slide.
        /// </summary>
        private void ReadSlides(XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                XmlReader subReader = reader.ReadSubtree();

                subReader.Read(); //Read root node
                subReader.Read(); //Read the first children

                while (subReader.IsStartElement() || subReader.Read())
                {
                    IRVDisplaySlide slide = null;

                    // Both flags are read from the subtree reader while it is on the slide's start
                    // tag, before the slide reads its content.
                    var isWebSlide = RVSerializerHelper.DeserializeBool(subReader.GetAttribute("isWebSlide"));
                    var isPowerSlide = RVSerializerHelper.DeserializeBool(subReader.GetAttribute("isPowerPointSlide"));

                    if (isPowerSlide)
                    {
                        slide = new RVPowerPointDisplaySlide();
                        (slide as RVPowerPointDisplaySlide).ReadXml(subReader);
                    }
                    else if (isWebSlide)
                    {
                        slide = new RVWebSlide();
                        (slide as RVWebSlide).ReadXml(subReader);
                    }
                    else if (this is RVTemplateGroup)
                    {
                        slide = new RVTemplate();
                        (slide as RVTemplate).ReadXml(subReader);
                    }
                    else
                    {
                        slide = RVDisplaySlide.CreateSlide(false);
                        (slide as RVDisplaySlide).ReadXml(subReader);
                    }

                    // Added without undo, because _suspendUndoRedo is set for the whole read.
                    AddSlide(slide);
                }

                // After the read, the master arrangement is rebuilt, because AddSlide may have
                // created the default group.
                UpdateMasterArrangement();

                reader.ReadEndElement();
            }
            else
            {
                reader.ReadStartElement();
            }

        }

        /// <summary>
        /// The timeline is read in place. An empty timeline element is consumed without reading.
        /// </summary>
        protected virtual void ReadTimelineElements(XmlReader reader)
        {
            if (!reader.IsEmptyElement)
            {
                (TimeLine as RVTimeline).ReadXml(reader);
            }
            else
            {
                reader.ReadStartElement();
            }
        }

        /// <summary>
        /// Bible references are not kept. The node is skipped only when the reader is on a
        /// bibleReference start element, which is how ReadXmlElements calls it.
        /// </summary>
        protected virtual void ReadBibleElements(XmlReader reader)
        {
            // handling for bibleReference tag: if it exists, skip itgracefully
            if (reader.Name == "bibleReference" && reader.NodeType == XmlNodeType.Element)
            {
                RVSerializerHelper.SkipEntireNode(reader);
            }
        }

        /// <summary>
        /// Reads the transition from attributes on the element, then consumes the element, which
        /// has no content of its own.
        /// </summary>
        private void ReadTransitionData(XmlReader reader)
        {
            // The stored integer is cast straight to EffectType, so any number is accepted as an
            // effect value.
            TransitionData.TransitionType = (EffectType)RVSerializerHelper.DeserializeInt(reader.GetAttribute("transitionType"));
            TransitionData.Duration = RVSerializerHelper.DeserializeDouble(reader.GetAttribute("transitionDuration"));
            TransitionData.IsMotionEnabled = RVSerializerHelper.DeserializeBool(reader.GetAttribute("motionEnabled"));
            // motionSpeed is read as an int and then widened to double.
            TransitionData.MotionSpeed = (double)RVSerializerHelper.DeserializeInt(reader.GetAttribute("motionSpeed"));

            // This possibly empty element doesn't contain anything in Pro 6.0
            if (!reader.IsEmptyElement)
            {
                // A non-empty element is consumed as a start and end pair. Content between them
                // would make ReadEndElement throw.
                reader.ReadStartElement();
                reader.ReadEndElement();
            }
            else
            {
                reader.ReadStartElement();
            }
        }



        /// <summary>
        /// The attributes are written before the child elements, because the writer cannot add
        /// attributes once content has started.
        /// </summary>
        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            WriteXmlAttributes(writer);
            WriteXmlElements(writer);
        }

        /// <summary>
        /// The size comes first, then the shared metadata attributes.
        /// </summary>
        protected virtual void WriteXmlAttributes(XmlWriter writer)
        {
            writer.WriteAttributeString("height", RVSerializerHelper.Serialize(Height));
            writer.WriteAttributeString("width", RVSerializerHelper.Serialize(Width));

            WriteDocumentAttributes(writer);
        }

        /// <summary>
        /// The version is 401 for IsPro4Presentation and 500 otherwise; the other format always
        /// writes 600. RALVAVIAArtistCredits is written empty here because the artist goes into
        /// "artist". ChordChartPath is left out for IsPro4Presentation.
        /// </summary>
        protected virtual void WriteDocumentAttributes(XmlWriter writer)
        {
            // Only the Pro4 flag chooses the version number. Version does not affect it.
            if (IsPro4Presentation)
            {
                writer.WriteAttributeString("versionNumber", RVSerializerHelper.Serialize(CURRENT_PRO4_VERSION));
            }
            else
            {
                writer.WriteAttributeString("versionNumber", RVSerializerHelper.Serialize(CURRENT_PRO5_VERSION));
            }

            // A fixed literal, written whatever the CreatorCode property holds.
            writer.WriteAttributeString("creatorCode", "1349676880");

            writer.WriteAttributeString("lastDateUsed", RVSerializerHelper.Serialize(LastDateUsed));
            writer.WriteAttributeString("category", Category);
            writer.WriteAttributeString("backgroundColor", RVSerializerHelper.Serialize(BackgroundColor, true));
            writer.WriteAttributeString("drawingBackgroundColor", RVSerializerHelper.Serialize(UseBackgroundColor));
            writer.WriteAttributeString("notes", Notes);
            writer.WriteAttributeString("artist", Artist);
            writer.WriteAttributeString("author", Author);
            writer.WriteAttributeString("album", Album);
            writer.WriteAttributeString("RALVAVIADisplay", RVSerializerHelper.Serialize(IsCopyrightDisplayed));
            writer.WriteAttributeString("RALVAVIAArtistCredits", string.Empty);
            writer.WriteAttributeString("RALVAVIASongTitle", Title);
            writer.WriteAttributeString("RALVAVIAPublisher", Publisher);
            writer.WriteAttributeString("RALVAVIACopyrightInfo", Year);
            writer.WriteAttributeString("RALVAVIALicenseNumber", RALVAVIANo);
            writer.WriteAttributeString("resourcesDirectory", RVSerializerHelper.SerializeFilePath(ResourcesDirectory));


            // chordChartPath is left out of Pro4 output.
            if (!IsPro4Presentation)
            {
                writer.WriteAttributeString("chordChartPath", ChordChartPath);
            }
        }

        /// <summary>
        /// Pro4 or template output writes the flat slides element. All other output writes groups
        /// and arrangements instead. The timeline and bibleReference are written in every case, and
        /// the transition for everything except Pro4.
        /// </summary>
        protected virtual void WriteXmlElements(System.Xml.XmlWriter writer)
        {
            // This check reads Type through its getter, so a subclass's override decides whether
            // Template applies.
            if (IsPro4Presentation || Type == RVPresentationType.Template)
            {
                #region [ Writing RVDisplaySlide ]

                writer.WriteStartElement("slides");
                writer.WriteAttributeString("containerClass", "NSMutableArray");
                // Each slide receives its flat index, and each slide must be an RVDisplaySlide for
                // the cast.
                for (int jj = 0; jj < Slides.Count; jj++)
                {
                    IRVDisplaySlide slideObject = Slides[jj];
                    writer.WriteStartElement("RVDisplaySlide");
                    (slideObject as RVDisplaySlide).WriteXml(writer, jj); // writer
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                #endregion [ Writing RVDisplaySlide ]
            }



            // Groups and arrangements are each written with their position index, in collection
            // order.
            if (!IsPro4Presentation && Type != RVPresentationType.Template)
            {
                #region [ Writing RVSlideGroup ]
                writer.WriteStartElement("groups");
                writer.WriteAttributeString("containerClass", "NSMutableArray");
                for (int index = 0; index < SlideGroups.Count; index++)
                {
                    var group = SlideGroups[index];
                    group.WriteXml(writer, index);
                }
                writer.WriteEndElement();
                #endregion [ Writing RVSlideGroup ]
            }


            if (!IsPro4Presentation && Type != RVPresentationType.Template)
            {
                #region [ Writing RVGroupArrangement ]
                writer.WriteStartElement("arrangements");
                writer.WriteAttributeString("containerClass", "NSMutableArray");
                for (int index = 0; index < GroupArrangements.Count; index++)
                {
                    var arrangement = GroupArrangements[index];
                    arrangement.WriteXml(writer, index);
                }
                writer.WriteEndElement();
                #endregion [ Writing RVGroupArrangement ]
            }

            #region [ Writing RVTimeline ]

            // The timeline is written as a wrapping timeline element around RVTimeline's own
            // output.
            WriteTimelineElements(writer);

            #endregion [ Writing RVTimeline ]

            // The transition element is omitted for Pro4, and the reader then keeps the
            // transition's constructor defaults.
            if (!IsPro4Presentation)
            {
                #region [ Writing RVTransition ]
                WriteTransitionData(writer);
                #endregion [ Writing RVTransition ]
            }


            // Written as an empty dictionary element in every case. On reading, the bibleReference
            // node is skipped.
            WriteBibleElements(writer);
        }

        /// <summary>
        /// Writes the four transition values as attributes of an element with no content, matching
        /// what ReadTransitionData expects.
        /// </summary>
        private void WriteTransitionData(XmlWriter writer)
        {
            writer.WriteStartElement("_-RVProTransitionObject-_transitionObject");
            writer.WriteAttributeString("transitionType", RVSerializerHelper.Serialize((int)TransitionData.TransitionType));
            writer.WriteAttributeString("transitionDuration", RVSerializerHelper.Serialize(TransitionData.Duration));
            writer.WriteAttributeString("motionEnabled", RVSerializerHelper.Serialize(TransitionData.IsMotionEnabled));
            writer.WriteAttributeString("motionSpeed", RVSerializerHelper.Serialize(TransitionData.MotionSpeed));
            writer.WriteEndElement();
        }

        /// <summary>
        /// The timeline must be an RVTimeline for the cast to succeed.
        /// </summary>
        protected virtual void WriteTimelineElements(XmlWriter writer)
        {
            writer.WriteStartElement("timeline");
            (TimeLine as RVTimeline).WriteXml(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// An empty placeholder element. Subclasses can override it to write content.
        /// </summary>
        protected virtual void WriteBibleElements(XmlWriter writer)
        {
            writer.WriteStartElement("bibleReference");
            writer.WriteAttributeString("containerClass", "NSMutableDictionary");
            writer.WriteEndElement();
        }
        #endregion

        /// <summary>
        /// Root element name for the XElement path. Subclasses can override it.
        /// </summary>
        public virtual string GetXElementName()
        {
            return "RVPresentationDocument";
        }

        /// <summary>
        /// Builds the XElement path's document element. After the size, type and metadata
        /// attributes come the children: template slides, the timeline, the transition, bible
        /// content, then groups and arrangements. Templates write only slides, and other types only
        /// groups and arrangements.
        /// </summary>
        public virtual XElement WriteXElement(RVSerializerMode mode)
        {
            var node = new XElement(GetXElementName());
            node.SetAttributeValue("height", RVSerializerHelper.Serialize(Height));
            node.SetAttributeValue("width", RVSerializerHelper.Serialize(Width));
            // The Type getter's value is written as an integer. In this class that means
            // PowerPoint or Normal.
            node.SetAttributeValue("docType", (int)Type);


            WriteDocumentAttributes(mode, node);

            // Meta data for detecting whether the presentation is created on Mac or Windows for analytics
            node.SetAttributeValue("os", (int)RVSerializerInfo.TargetPlatform.Windows);
            // A fixed build number written with the os marker. ReadXElement reads both back into
            // the serializer info.
            node.SetAttributeValue("buildNumber", 6016);

            // The Type getter decides whether slides or groups are written, so a subclass override
            // controls this choice.
            if (Type == RVPresentationType.Template)
            {
                XElement slidesNode = new XElement("array");
                StringHelper.SetElementIvarName(slidesNode, "slides");

                foreach (IRVDisplaySlide item in Slides)
                {
                    slidesNode.Add((item as RVDisplaySlide).WriteXElement(mode));
                }

                node.Add(slidesNode);

            }

            // The timeline, transition and bible sections come before groups and arrangements in
            // the output.
            WriteTimelineElements(mode, node);

            WriteTransitionData(mode, node);

            WriteBibleElements(mode, node);

            // Slides reach the file only through their groups here, and ReadSlideGroups rebuilds
            // them on load.
            if (Type != RVPresentationType.Template)
            {
                XElement slideGroups = new XElement("array");
                StringHelper.SetElementIvarName(slideGroups, "groups");

                foreach (var group in SlideGroups)
                {
                    slideGroups.Add(group.WriteXElement(mode));
                }

                node.Add(slideGroups);
            }

            if (Type != RVPresentationType.Template)
            {
                XElement groupArrangements = new XElement("array");
                StringHelper.SetElementIvarName(groupArrangements, "arrangements");

                foreach (var arrangement in GroupArrangements)
                {
                    groupArrangements.Add(arrangement.WriteXElement(mode));
                }

                node.Add(groupArrangements);
            }

            return node;
        }

        protected virtual void WriteDocumentAttributes(RVSerializerMode mode, XElement node)
        {
            //In order to write an pro6 file we should have support for 6.0 version
            node.SetAttributeValue("versionNumber", BASE_PRO6_VERSION);
            // Only this path stores usedCount.
            node.SetAttributeValue("usedCount", UsedCount);
            node.SetAttributeValue("backgroundColor", RVSerializerHelper.Serialize(BackgroundColor, true));
            node.SetAttributeValue("drawingBackgroundColor", RVSerializerHelper.Serialize(UseBackgroundColor));
            node.SetAttributeValue("RALVAVIADisplay", RVSerializerHelper.Serialize(IsCopyrightDisplayed));
            node.SetAttributeValue("lastDateUsed", RVSerializerHelper.Serialize(LastDateUsed));
            // An unselected arrangement is written as an empty attribute rather than an empty
            // GUID.
            node.SetAttributeValue("selectedArrangementID", (GroupArrangementId != Guid.Empty) ? RVSerializerHelper.Serialize(GroupArrangementId) : "");
            node.SetAttributeValue("category", Category);
            node.SetAttributeValue("resourcesDirectory", RVSerializerHelper.SerializeFilePath(ResourcesDirectory));
            node.SetAttributeValue("notes", Notes);
            // These attribute names differ from the XmlWriter path: author and artist go to
            // RALVAVIAAuthor and RALVAVIAArtistCredits, the year to RALVAVIACopyrightYear, and the
            // number to RALVAVIASongNumber.
            node.SetAttributeValue("RALVAVIAAuthor", Author);
            node.SetAttributeValue("RALVAVIAArtistCredits", Artist);
            node.SetAttributeValue("RALVAVIASongTitle", Title);
            node.SetAttributeValue("RALVAVIAPublisher", Publisher);
            node.SetAttributeValue("RALVAVIACopyrightYear", Year);
            node.SetAttributeValue("RALVAVIASongNumber", RALVAVIANo);

            if (!IsPro4Presentation)
            {
                node.SetAttributeValue("chordChartPath", ChordChartPath);
            }
        }

        /// <summary>
        /// The timeline element is tagged with the ivar name timeline, so the reader finds it by
        /// that name.
        /// </summary>
        protected virtual void WriteTimelineElements(RVSerializerMode mode, XElement node)
        {
            XElement tlNode = (TimeLine as RVTimeline).WriteXElement(mode);
            StringHelper.SetElementIvarName(tlNode, "timeline");
            node.Add(tlNode);
        }

        /// <summary>
        /// Writes nothing in this class. Subclasses can add bible content to the node.
        /// </summary>
        protected virtual void WriteBibleElements(RVSerializerMode mode, XElement node)
        {
        }

        private void WriteTransitionData(RVSerializerMode mode, XElement node)
        {
            // A transition of None is not written. The reader then keeps the constructor defaults
            // of None, 1.0 and All.
            if (TransitionData.TransitionType != EffectType.None)
            {
                var tsNode = TransitionData.WriteXElement(mode);
                StringHelper.SetElementIvarName(tsNode, "transitionObject");
                node.Add(tsNode);
            }
        }

        /// <summary>
        /// Detects the writing platform first, then reads the attributes and the sections in a
        /// fixed order. Groups are read after slides, so a file holding both ends up with both sets
        /// of slides in the group list.
        /// </summary>
        public virtual void ReadXElement(RVSerializerInfo si, XElement node)
        {
            // Platform detection is best-effort. Failures are ignored, and the serializer info is
            // left as it was.
            try
            {
                // With an os attribute present, IsWindows and BuildNumber come from the file.
                if (!String.IsNullOrEmpty(StringHelper.Attribute(node, "os", "", true)))
                {
                    si.IsWindows = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "os", "0", false)) == (int)RVSerializerInfo.TargetPlatform.Windows;
                    si.BuildNumber = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "buildNumber", "0", false));
                }
                else if (node.FirstAttribute != null && node.FirstAttribute.Name.LocalName == "height")
                {
                    // detect very first Pro 6 beta format
                    si.IsWindows = true;
                    // A file without os whose first attribute is height gets this fixed build
                    // number and is treated as written on Windows.
                    si.BuildNumber = 6014;
                }
            }
            catch { }

			// Each read gives the document a new ID rather than one stored in the file.
			this.ID = Guid.NewGuid();
			this.Height = RVSerializerHelper.DeserializeFloat(StringHelper.Attribute(node, "height", "", false));
            this.Width = RVSerializerHelper.DeserializeFloat(StringHelper.Attribute(node, "width", "", false));
            // The raw docType is stored through the setter. What the getter reports still depends
            // on the class.
            this.Type = (RVPresentationType)RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "docType", "", false));

            // Document attributes are read first, so Category and the other metadata are set
            // before any slides exist.
            ReadDocumentAttributes(si, node);

            ReadSlides(si, node);

            ReadTimelineElements(si, node);

            ReadTransitionData(si, node);

            ReadSlideGroups(si, node);

            ReadGroupArrangements(si, node);

            ReadBibleElements(si, node);
        }

        private void ReadSlides(RVSerializerInfo si, XElement node)
        {
            // Slides are looked up by ivar name. A file without a slides array skips this step,
            // and no cue initialization happens here.
            XElement slidesNode = StringHelper.ElementByIvarName(node, "slides", "array");
            if (slidesNode != null)
            {
                foreach (XElement slide in slidesNode.Elements())
                {
                    IRVDisplaySlide slideObject = null;

                    // The same precedence as the XmlReader path: a PowerPoint flag, then a web
                    // flag, then template groups, then a regular slide.
                    var isWebSlide = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(slide, "isWebSlide", "", false));
                    var isPowerSlide = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(slide, "isPowerPointSlide", "", false));

                    if (isPowerSlide)
                    {
                        slideObject = new RVPowerPointDisplaySlide();
                        (slideObject as RVPowerPointDisplaySlide).ReadXElement(si, slide);
                    }
                    else if (isWebSlide)
                    {
                        slideObject = new RVWebSlide();
                        (slideObject as RVWebSlide).ReadXElement(si, slide);
                    }
                    else if (this is RVTemplateGroup)
                    {
                        slideObject = new RVTemplate();
                        (slideObject as RVTemplate).ReadXElement(si, slide);
                    }
                    else
                    {
                        slideObject = RVDisplaySlide.CreateSlide(false);
                        (slideObject as RVDisplaySlide).ReadXElement(si, slide);
                    }

                    // Slides are appended to the default group. Unlike the XmlReader path,
                    // _suspendUndoRedo is not set here.
                    AddSlide(slideObject);
                }
                // Cues are initialized once, after all slides are added.
                TimeLine.InitializeCues();
            }
        }

        /// <summary>
        /// Reads into the existing timeline created by Initialize. A missing timeline element
        /// leaves it as constructed.
        /// </summary>
        protected virtual void ReadTimelineElements(RVSerializerInfo si, XElement node)
        {
            XElement tlNode = StringHelper.ElementByIvarName(node, "timeline", "RVTimeline");
            if (tlNode != null)
            {
                (TimeLine as RVTimeline).ReadXElement(si, tlNode);
            }
        }

        /// <summary>
        /// Each group is added before it reads its content, so the Add handler hooks its slides and
        /// updates the master arrangement and the flat list.
        /// </summary>
        private void ReadSlideGroups(RVSerializerInfo si, XElement node)
        {
            XElement groupsNode = StringHelper.ElementByIvarName(node, "groups", "array");
            if (groupsNode != null)
            {
                foreach (XElement grp in groupsNode.Elements())
                {
                    var slideGroup = new RVSlideGroup();
                    AddSlideGroup(slideGroup);
                    slideGroup.ReadXElement(si, grp);
                }
            }
        }

        /// <summary>
        /// Arrangements are attached first, then read. PostLoadProcessing later matches the
        /// selected one by id among them.
        /// </summary>
        private void ReadGroupArrangements(RVSerializerInfo si, XElement node)
        {
            XElement arrangementsNode = StringHelper.ElementByIvarName(node, "arrangements", "array");
            if (arrangementsNode != null)
            {
                foreach (XElement arr in arrangementsNode.Elements())
                {
                    var groupArrangement = new RVGroupArrangement();
                    AddGroupArrangement(groupArrangement);
                    groupArrangement.ReadXElement(si, arr);
                }
            }
        }

        /// <summary>
        /// Reads nothing in this class. Subclasses can override it.
        /// </summary>
        protected virtual void ReadBibleElements(RVSerializerInfo si, XElement node)
        {
        }

        /// <summary>
        /// A missing transitionObject leaves TransitionData at its constructor defaults.
        /// </summary>
        private void ReadTransitionData(RVSerializerInfo si, XElement node)
        {
            XElement transition = StringHelper.ElementByIvarName(node, "transitionObject", "RVTransition");
            if (transition != null)
            {
                TransitionData.ReadXElement(si, transition);
            }
        }

        /// <summary>
        /// Attribute names match WriteDocumentAttributes(mode, node) and differ from the XmlReader
        /// path. usedCount falls back to "0" when absent.
        /// </summary>
        protected virtual void ReadDocumentAttributes(RVSerializerInfo si, XElement node)
        {
            Version = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "versionNumber", "", false));
            UsedCount = RVSerializerHelper.DeserializeInt(StringHelper.Attribute(node, "usedCount", "0", false));
            BackgroundColor = RVSerializerHelper.DeserializeDrawingColor(StringHelper.Attribute(node, "backgroundColor", "", false));
            UseBackgroundColor = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "drawingBackgroundColor", "", false));
            IsCopyrightDisplayed = RVSerializerHelper.DeserializeBool(StringHelper.Attribute(node, "RALVAVIADisplay", "", false));
            LastDateUsed = RVSerializerHelper.DeserializeDateTimeOrNull(StringHelper.Attribute(node, "lastDateUsed", "", false));
            // An empty or unparsable selectedArrangementID becomes Guid.Empty, which
            // PostLoadProcessing treats as no selection.
            GroupArrangementId = RVSerializerHelper.DeserializeNullableGuid(StringHelper.Attribute(node, "selectedArrangementID", "", false)) ?? Guid.Empty;
            Category = StringHelper.Attribute(node, "category", "", false);
            ResourcesDirectory = RVSerializerHelper.DeserializeFilePath(StringHelper.Attribute(node, "resourcesDirectory", "", false));
            Notes = StringHelper.Attribute(node, "notes", "", false);
            // Author and artist come from RALVAVIAAuthor and RALVAVIAArtistCredits. The XmlReader
            // path uses plain author and artist attributes.
            Author = StringHelper.Attribute(node, "RALVAVIAAuthor", "", false);
            Artist = StringHelper.Attribute(node, "RALVAVIAArtistCredits", "", false);
            Title = StringHelper.Attribute(node, "RALVAVIASongTitle", "", false);
            Publisher = StringHelper.Attribute(node, "RALVAVIAPublisher", "", false);
            Year = StringHelper.Attribute(node, "RALVAVIACopyrightYear", "", false);
            RALVAVIANo = StringHelper.Attribute(node, "RALVAVIASongNumber", "", false);
            ChordChartPath = RVMediaFileSearchHelper.GetResolvedMediaFilePath(StringHelper.Attribute(node, "chordChartPath", "", false));
        }

        #region IRVPresentation members
        /// <summary>
        /// The undo identity is the ID, which is replaced on every read and in
        /// ValidateObjectIntegrity.
        /// </summary>
        public Guid GetPresentationUndoRedoID()
        {
            return ID;
        }

        #endregion

        /// <summary>
        /// The same as SaveAsWorkingCopy: a delayed background save that drops the request while
        /// another save is pending.
        /// </summary>
        public void SaveWorkingCopy()
        {
            SaveAsWorkingCopy();
        }

		/// <summary>
		/// Raising Slides makes bound views re-read the list. Slides is not in OnPropertyChanged's
		/// exclusion list, so this also marks the document dirty and, once loading has finished,
		/// starts a background save.
		/// </summary>
		public void TryRefreshSlides()
		{
			OnPropertyChanged("Slides");
		}
	}
}
