using Newtonsoft.Json.Linq;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Playlist;
using ProPresenter.BO.RenderingEngine.PCO;
using ProPresenter.Common;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace ProPresenter.BO.RenderingEngine.Entities
{
	/// <summary>
	/// Base class for all playlist items 
	/// </summary>
	public abstract class RVPCOPlanItem : IRVPlaylistItem, INotifyPropertyChanged, IXmlSerializable, IXElementSerializable
	{
		/// <summary>
		/// Attribute is action needed because second attempt to download the same file 
		/// </summary>
		protected const string ALREADY_EXISTS = "PCO file needs to be downloaded, but {0} already exists in the library";

		/// <summary>
		/// An Issue is action needed because of local changes on this item need to be uploaded to PCO 
		/// </summary>
		protected const string UPLOAD_DOCUMENT = "Local file ({0}) needs upload";

		/// <summary>
		/// stating that the source file is need to be downlaoded
		/// </summary>
		protected const string DOWNLOAD = "PCO file ( {0} ) needs to be downloaded";

		#region Fields
		/// <summary>
		/// Backing Field local attachment field.
		/// </summary>
		private RVPCOAttachment _localAttachment;

		/// <summary>
		/// backing field for the HasAttachment OM Property
		/// </summary>
		private bool _hasAttachment;

		/// <summary>
		/// backing field for containingplaylist property
		/// </summary>
		private List<RVPlaylist> _containingPlaylists;

		/// <summary>
		/// Backing field for use when IsInUse is true
		/// </summary>
		private string _path;

		/// <summary>
		/// backing field for the IsActive property. 
		/// </summary>
		private bool _isActive;

		/// <summary>
		/// backing field for the IsSelected property
		/// </summary>
		private bool _isSelected;

		/// <summary>
		/// holds the presentation playlist item
		/// </summary>
		private RVPresentationPlaylistItem _presentationPlaylistItem;

		/// <summary>
		/// holds the presentationdocument attachment
		/// </summary>
		private IRVPresentation _presentationDocumentItem;

		/// <summary>
		/// holds media items attachment
		/// </summary>
		private RVMediaPlaylistItem _mediaPlaylistItem;

		/// <summary>
		/// Holds the reference of the group arrangement.
		/// </summary>
		private RVGroupArrangement _groupArrangement;

		/// <summary>
		/// Back field for parent playlist property.
		/// </summary>
		private RVPlaylist _parentPlaylist;

		/// <summary>
		/// hold the value, indicating that the item is dimmed.
		/// </summary>
		private bool _isOffline;
		#endregion

		/// <summary>
		/// Creates a copy of the plan item.
		/// </summary>
		/// <returns>the cloned item</returns>
		protected abstract object ClonePCO();

		#region Properties

		/// <summary>
		/// Indicates the item is header.
		/// </summary>
		public bool IsHeader
		{
			get;
			set;
		}

		public int PcoItemId
		{
			get;
			set;
		}

		/// <summary>
		///Arrangement id will hold the id of the arrangement associated with this song.
		///If zero, it indicates the song does not have it s own arrangements, and the default one should be used.
		/// </summary>
		public int ArrangementId
		{
			get;
			set;
		}

		/// <summary>
		/// Used for storing the GroupArrgemntID,so that, at later stage when group arrangement has to be matched
		/// </summary>
		public Guid GroupArrangementId
		{
			get;
			private set;
		}

		/// <summary>
		/// Returns the current Group Arrangement associated to this planItem
		/// </summary>
		public RVGroupArrangement GroupArrangement
		{
			get
			{
				return this._groupArrangement;
			}
			set
			{
				this._groupArrangement = value;
				if (GroupArrangement != null)
				{
					// The id is kept separately so it can be serialized and resolved again in
					// PostLoadProcessing.
					GroupArrangementId = GroupArrangement.ID;
				}
				else
				{
					GroupArrangementId = Guid.Empty;
				}
				OnPropertyChanged("GroupArrangement");

				// Every assignment marks the playlist dirty, including null and an unchanged
				// value.
				if (ParentPlaylist != null)
				{
					ParentPlaylist.SetDirty(true);
				}
			}
		}

		public bool RalvaviaCustomArrangement
		{
			get;
			set;
		}

		public bool RalvaviaPrintCollected
		{
			get;
			set;
		}

		public bool RalvaviaPrintSingle
		{
			get;
			set;
		}

		public bool RalvaviaRecorded
		{
			get;
			set;
		}

		public bool RalvaviaScreen
		{
			get;
			set;
		}

		public bool IsPostservice
		{
			get;
			set;
		}

		public bool IsPreservice
		{
			get;
			set;
		}

		public int KeyId
		{
			get;
			set;
		}

		public int Length
		{
			get;
			set;
		}

		public int Sequence
		{
			get;
			set;
		}

		public int SongId
		{
			get;
			set;
		}

		public string Title
		{
			get;
			set;
		}

		public RVPlaylistItemType ItemType
		{
			get;
			set;
		}

		public string Description
		{
			get;
			set;
		}

		public string Sequence_To_S
		{
			get;
			set;
		}

		public string Sequence_To_S_Name
		{
			get;
			set;
		}
		public bool HasLocalChanges
		{
			get;
			private set;
		}

		public bool HasAttachment
		{
			get
			{
				return this._hasAttachment;
			}
			set
			{
				this._hasAttachment = value;
				OnPropertyChanged("HasAttachment");
			}
		}

		public RVPresentationPlaylistItem PresentationPlaylistItem
		{
			get
			{
				// Reassigning ParentPlaylist does not update the presentation item, so the parent
				// is filled in lazily here whenever it is still missing.
				if (_presentationPlaylistItem != null && _presentationPlaylistItem.ParentPlaylist == null && ParentPlaylist != null)
				{
					_presentationPlaylistItem.ParentPlaylist = ParentPlaylist;
				}
				return this._presentationPlaylistItem;
			}
			protected set
			{
				if (this._presentationPlaylistItem != value)
				{
					if (this._presentationPlaylistItem != null)
					{
						this._presentationPlaylistItem.PropertyChanged -= PresentationDocument_PropertyChanged;
					}

					this._presentationPlaylistItem = value;

					if (this._presentationPlaylistItem != null)
					{
						// Unsubscribing first guarantees a single handler for this item, even if
						// the same playlist item was subscribed earlier.
						this._presentationPlaylistItem.PropertyChanged -= PresentationDocument_PropertyChanged;
						this._presentationPlaylistItem.PropertyChanged += PresentationDocument_PropertyChanged;
						this._presentationPlaylistItem.ParentPlaylist = this.ParentPlaylist;
					}
					OnPropertyChanged("PresentationPlaylistItem");
				}
			}
		}

		public IRVPresentation PresentationDocumentItem
		{
			get
			{
				return this._presentationDocumentItem;
			}
			protected set
			{
				if (this._presentationDocumentItem != value)
				{
					if (this._presentationDocumentItem != null)
					{
						// PresentationInfoCollection is static, so this handler keeps the item
						// referenced until it is removed. Removal happens when the document is
						// replaced or cleared, and in ResetPresentationAttachment.
						RVPresentationDocument.PresentationInfoCollection.ObservableCollectionChanged -= PresentationInfoCollection_ObservableCollectionChanged;
					}

					this._presentationDocumentItem = value;

					if (this._presentationDocumentItem != null)
					{
						// Any newly linked document or media makes the displayed name follow the
						// plan title rather than the file name.
						this.Name = this.Title;
						// Removing before adding keeps at most one subscription per item, even
						// when a different document replaces an existing one.
						RVPresentationDocument.PresentationInfoCollection.ObservableCollectionChanged -= PresentationInfoCollection_ObservableCollectionChanged;
						RVPresentationDocument.PresentationInfoCollection.ObservableCollectionChanged += PresentationInfoCollection_ObservableCollectionChanged;
					}
					OnPropertyChanged("PresentationDocumentItem");
				}
			}
		}

		public RVMediaPlaylistItem MediaPlaylistItem
		{
			get
			{
				return this._mediaPlaylistItem;
			}
			protected set
			{
				if (this._mediaPlaylistItem != value)
				{
					if (this._mediaPlaylistItem != null)
					{
						this._mediaPlaylistItem.PropertyChanged -= MediaPlaylistItem_PropertyChanged;
					}

					this._mediaPlaylistItem = value;

					if (this._mediaPlaylistItem != null)
					{
						this.Name = this.Title;
						this._mediaPlaylistItem.PropertyChanged -= MediaPlaylistItem_PropertyChanged;
						this._mediaPlaylistItem.PropertyChanged += MediaPlaylistItem_PropertyChanged;
					}
					OnPropertyChanged("MediaPlaylistItem");
					OnPropertyChanged("Duration");
				}
			}
		}

		/// <summary>
		/// Read-Only, Exposes the Local Attachment for Every Item
		/// </summary>
		public RVPCOAttachment LocalAttachment
		{
			get
			{
				return this._localAttachment;
			}
			protected set
			{
				if (this._localAttachment != value)
				{
					this._localAttachment = value;


					if (this._localAttachment != null)
					{
						this.Path = this._localAttachment.AttachmentPath;
						this.HasAttachment = true;
					}
					else
					{
						// Remove the Path
						this.HasAttachment = false;
						this.Name = this.Title;
						this.Path = string.Empty;
						// Clearing the attachment also clears HasLocalChanges, while a non-null
						// attachment leaves it unchanged. Callers therefore set HasLocalChanges
						// after assigning LocalAttachment.
						HasLocalChanges = false;
					}

					OnPropertyChanged("LocalAttachment");
				}
			}
		}

		/// <summary>
		/// Check whether the attachments are downloading.
		/// </summary>
		protected bool IsDownloading
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the IsOffline property
		/// </summary>
		public bool IsOffline
		{
			get
			{
				return this._isOffline;
			}
			set
			{
				this._isOffline = value;
				OnPropertyChanged("IsOffline");
			}
		}

		/// <summary>
		/// Holds the refference the song data recived by the json data.
		/// </summary>
		public JToken SongData
		{
			get;
			set;
		}

		/// <summary>
		/// Holds the refference the arrangement data recived by the json data.
		/// </summary>
		public JToken ArrangementData
		{
			get;
			set;
		}

		/// <summary>
		/// current song author.
		/// </summary>
		public string SongAuthor
		{
			get;
			set;
		}

		/// <summary>
		/// copyright license holder registration.
		/// </summary>
		public string SongCopyrightNumber
		{
			get;
			set;
		}

		/// <summary>
		/// song copy right year.
		/// </summary>
		public string SongCopyrightYear
		{
			get;
			set;
		}

		// used as a back field for the name property.
		private string _name = string.Empty;

		/// <summary>
		/// Gets/Sets the pco song sequence
		/// </summary>
		public RVPCOSongSequence PCOSongSequence
		{
			get;
			set;
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public RVPCOPlanItem()
		{
			// These start as empty strings so the library matching never receives null for them.
			this.SongAuthor = string.Empty;
			this.SongCopyrightNumber = string.Empty;
			this.SongCopyrightYear = string.Empty;
			this.PCOSongSequence = new RVPCOSongSequence();
		}
		#endregion
		#region Events

		/// <summary>
		/// Event raised when a change is made on the Media Cue Item.
		/// </summary>
		/// <param name="sender">Sender that raised the event.</param>
		/// <param name="e">parameter containing event arguments.</param>
		private void MediaPlaylistItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// get the reference of the media playlist item.
			RVMediaPlaylistItem mpi = sender as RVMediaPlaylistItem;

			if (mpi == null)
			{
				return;
			}

			if (e.PropertyName.Equals("Name"))
			{
				this.Name = Title;
			}

			// handle duration changed event.
			if (e.PropertyName.Equals("Duration"))
			{
				OnPropertyChanged("Duration");
			}
		}

		/// <summary>
		/// Request to upload the document. PCOPlanItem should implement this request.
		/// </summary>
		public virtual void UploadDocumentRequest()
		{
			// The base class only clears the flag.
			this.HasLocalChanges = false;
		}
		#endregion
		#region Methods
		/// <summary>
		/// Return attachment required for the current item. 
		/// Return null if no attachments is required for the item.
		/// </summary>
		/// <returns>Returns PCO Attachment required for the current item.</returns>
		public virtual RVPCOAttachment GetRequiredAttachment()
		{
			return null;
		}

		/// <summary>
		/// Return attachment required for finding attachment by the name.
		/// </summary>
		/// <returns>Returns attachment based on the name of the song and the author.</returns>
		public virtual RVPCOAttachment GetAttachmentWithContainerName()
		{
			return null;
		}

		/// <summary>
		/// Marks the item offline.
		/// </summary>
		private void SetOffline()
		{
			this.IsOffline = true;
		}

		/// <summary>
		/// To check whether the file is need to be donwloaded for the song.
		/// </summary>
		/// <returns>Returns true, if download is required.</returns>
		internal bool IsDownloadRequired()
		{
			// A download is required only when nothing is linked yet and the subclass names a
			// required attachment.
			var isDownload = false;

			if (LocalAttachment == null)
			{
				var requiredAttachment = GetRequiredAttachment();
				if (requiredAttachment != null)
				{
					isDownload = true;
				}
			}
			return isDownload;
		}

		/// <summary>
		/// Retruns attachment that has conflicts. There maybe attachment which are not available on the machine.
		/// </summary>
		/// <returns>Returns PCO Attachments that has conflicts.</returns>
		internal RVPCOAttachment GetConflictAttachments()
		{
			// if local attachments conatins relative path then it needs to be uploaded
			if (HasLocalChanges && LocalAttachment != null)
			{
				// Pending uploads are reported before anything else. An item with local changes is
				// never reported as a download.
				LocalAttachment.DisplayName = this.Title;
				LocalAttachment.Issue = string.Format(UPLOAD_DOCUMENT, LocalAttachment.FileName);
				LocalAttachment.IssueType = "Upload";
				return LocalAttachment;
			}

			// return if a local attachment is availalbe.
			if (this.LocalAttachment != null)
			{
				// A linked item without local changes has no conflict.
				return null;
			}

			// find required attachments
			var attachment = GetRequiredAttachment();
			// The returned attachment object is modified in place. The issue is AlreadyExists when
			// a .pro6 of the same name is already in the library, and NotExists otherwise.
			if (attachment != null)
			{
				attachment.DisplayName = Name;
				if (StringHelper.ContainsFileExtension(attachment.FileName, RVFileExtensions.PRO6)
					&& RVPresentationDocument.ContainsPresentation(RVBOHelper.GetNameFromPath(attachment.FileName)))
				{
					attachment.Issue = string.Format(ALREADY_EXISTS, attachment.FileName);
					attachment.IssueType = "AlreadyExists";
				}
				else
				{
					attachment.Issue = string.Format(DOWNLOAD, attachment.FileName);
					attachment.IssueType = "NotExists";
				}
			}
			return attachment;
		}

		/// <summary>
		/// auto downlaod the attachments.
		/// </summary>
		/// <returns>returns true, if found locally.</returns>
		public bool CheckLocally()
		{

			// if local attachments conatins relative path then it needs to be uploaded
			if (HasLocalChanges && LocalAttachment != null)
			{
				// A return of true means the item is already linked with changes to upload, or a
				// library match was just linked. An existing link without changes returns false.
				return true;
			}

			// return if a local attachment is availalbe.
			if (this.LocalAttachment != null)
			{
				return false;
			}

			// find required attachments
			var attachment = GetRequiredAttachment();
			var pathAttachment = GetAttachmentWithContainerName();
			var isFound = false;
			// check whether the attachment is available already
			if (attachment != null
				&& StringHelper.ContainsFileExtension(attachment.FileName, RVFileExtensions.PRO6))
			{
				try
				{
					// The required attachment is tried first and the container-name attachment
					// only if that fails. Only .pro6 names are tried, and any exception counts as
					// no match.
					isFound = FindLibraryAndLink(attachment);
				}
				catch
				{
					isFound = false;
				}
			}
			if (!isFound && pathAttachment != null
				&& StringHelper.ContainsFileExtension(pathAttachment.FileName, RVFileExtensions.PRO6))
			{
				try
				{
					isFound = FindLibraryAndLink(pathAttachment);
				}
				catch
				{
					isFound = false;
				}
			}
			return isFound;
		}

		/// <summary>
		/// Look in the Library and Link 
		/// </summary>
		private bool FindLibraryAndLink(RVPCOAttachment reqAttachment)
		{
			reqAttachment.DisplayName = this.Name;
			var nameOfTheFile = RVBOHelper.GetNameFromPath(reqAttachment.FileName);

			// checking whether the document contains the presentation with file on the presentation, If so link to the file.
			if (isPresentationPresent(reqAttachment))
			{
				reqAttachment.AttachmentPath = RVPresentationDocument.GetPresentationInfo(nameOfTheFile).PresentationPath;
				reqAttachment.Issue = string.Format(System.Threading.Thread.CurrentThread.CurrentCulture, UPLOAD_DOCUMENT, reqAttachment.FileName);
				reqAttachment.IssueType = "Upload";

				// The link is applied later through the current thread's dispatcher, so this
				// method returns before LocalAttachment and the playlist items are set.
				// LocalAttachment is assigned first inside the action because the
				// RVPresentationPlaylistItem constructor reads its AttachmentPath.
				var dispatcher = Dispatcher.CurrentDispatcher;
				dispatcher.BeginInvoke(new Action(() =>
				{
					LocalAttachment = reqAttachment;
					PresentationPlaylistItem = new RVPresentationPlaylistItem(LocalAttachment.AttachmentPath, true);
					PresentationDocumentItem = PresentationPlaylistItem.GetPresentationView();
					MediaPlaylistItem = null;
				}));

				// This is set at once, ahead of the queued action. Until that action runs, the
				// item reports local changes while LocalAttachment is still null. The
				// LocalAttachment setter leaves HasLocalChanges alone for a non-null value, so
				// this true survives the queued assignment.
				HasLocalChanges = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Calculating the probability
		/// </summary>
		private bool isPresentationPresent(RVPCOAttachment reqAttachment)
		{
			// calculate the probability,if greater than threshold means that resource is found.
			double _probability = 0;
			// Matching scores only this item's Title, SongAuthor, SongCopyrightNumber and
			// SongCopyrightYear against the library. reqAttachment is not consulted. An exact
			// title match adds 0.3 and a partial one 0.15. An exact author match adds 0.2 and a
			// partial one 0.1. A matching year adds 0.1. For example, exact title plus year gives
			// 0.4 and links, exact title alone gives 0.3 and does not, and a partial title plus
			// exact author gives 0.35 and does not.
			var fileName = RVBOHelper.GetNameFromPath(Title);
			if (RVPresentationDocument.ContainsPresentation(fileName))
			{
				_probability += .3;
			}
			else if (RVPresentationDocument.MayContainPresentation(fileName))
			{
				_probability += .15;
			}
			if (RVPresentationDocument.ContainsAuthor(SongAuthor))
			{
				_probability += .2;
			}
			else if (RVPresentationDocument.MayContainAuthor(SongAuthor))
			{
				_probability += .1;
			}

			if (RVPresentationDocument.EqualsCopyrightNumber(SongCopyrightNumber))
			{
				_probability = 1;
			}
			if (RVPresentationDocument.EqualsCopyrightYear(SongCopyrightYear))
			{
				_probability += .1;
			}
			if (_probability >= 0.4) // arrived at threshold via trial & error.
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// When the file finishes downloaded, the token is sent through this methods
		/// </summary>
		/// <param name="fileDownloadToken">FileDownloadToken</param>
		internal virtual void AcceptToken(RVPCOFileDownloadToken fileDownloadToken)
		{
			// This is set true here and cleared again in FileDownloaded.
			this.IsDownloading = true;
		}

		/// <summary>
		/// Event raised from the document associated with this PCO Item
		/// </summary>
		/// <param name="sender">sender object</param>
		/// <param name="e">event information</param>
		private void PresentationDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Handle renaming of the presentation documents
			switch (e.PropertyName)
			{
				case "Name":
					Name = Title; // matched the name with the provided name in the song.
					OnPropertyChanged(e.PropertyName);
					break;
				// handle the group arrangement
				case "GroupArrangement":
					// Only RVPresentationPlaylistItem instances are subscribed to this handler, so
					// the cast does not yield null.
					var playlistItem = sender as RVPresentationPlaylistItem;
					GroupArrangement = playlistItem.GroupArrangement;
					break;
				// handle the presentation info
				case "PresentationDocumentInfo":
					PresentationDocumentItem = this.PresentationPlaylistItem.GetPresentationView();
					break;
			}
		}

		/// <summary>
		/// When the information colletion is changed , this event will be raised.
		/// </summary>
		/// <param name="sender">sender object.</param>
		/// <param name="e">event arguemnt.</param>
		private void PresentationInfoCollection_ObservableCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// reset the Presentation attachment when the presentation info is removed from the presentaion info collection
			switch (e.Action)
			{
				// Only removals are handled. They are ignored while the library path changes or
				// the library reloads, so a bulk reload does not unlink every plan item.
				case NotifyCollectionChangedAction.Remove:
					// 4432 - crash on path change if using pco after first time loading
					if (RVPreferences.isLibraryPathChanged || RVPresentationDocument.LibraryReloading)
						break;

					// An item is unlinked only when the removed info is its own document and the
					// item belongs to a playlist.
					foreach (RVPresentationInfo info in e.OldItems)
					{
						// remove the document from the pco item since it is not desired to keep a link available on a removed document?
						// the PlanPlaylistItem is not available when the info is newly created and information collection is changed.
						if (PresentationPlaylistItem != null && PresentationPlaylistItem.PresentationDocumentInfo != null
							 && PresentationPlaylistItem.PresentationDocumentInfo.Equals(info)
							 // 4284 - we need to detect missed/offline pco documents and unless part of this current playlist, we shouldn't mess with the local attachment?
							 && ParentPlaylist != null)
						{
							// Clearing LocalAttachment first also empties Path, HasAttachment and
							// HasLocalChanges before the presentation links are dropped.
							LocalAttachment = null;
							ResetPresentationAttachment();
						}
					}
					break;
			}

		}

		/// <summary>
		/// Reset the local attachment of the item.
		/// </summary>
		public void ResetPlanItem()
		{
			this.LocalAttachment =null;
			ResetPresentationAttachment();
			ResetMediaAttachment();
		}

		/// <summary>
		/// reset media attackment
		/// </summary>
		private void ResetMediaAttachment()
		{
			MediaPlaylistItem = null;
		}

		/// <summary>
		/// Resets the presentation attachment
		/// </summary>
		private void ResetPresentationAttachment()
		{
			PresentationDocumentItem = null;
			PresentationPlaylistItem = null;
			// This also covers the case where PresentationDocumentItem was already null. Removing
			// a handler that is not attached has no effect.
			RVPresentationDocument.PresentationInfoCollection.ObservableCollectionChanged -= PresentationInfoCollection_ObservableCollectionChanged;
			// Setting this to null resets GroupArrangementId to Guid.Empty and marks the parent
			// playlist dirty.
			GroupArrangement = null;
		}

		/// <summary>
		///Sets the Presentation Attachment from PCO 
		/// </summary>
		/// <param name="pro5DocAttachment">pro5 doc attachment to be adde</param>
		/// <param name="isLocalChange">true if it is local change.</param>
		public void SetPresentationAttachment(RVPCOAttachment pro5DocAttachment, bool isLocalChange)
		{
			// if already doc is present in the library.
			var fileName = RVBOHelper.GetNameFromPath(pro5DocAttachment.FileName);
			// A library presentation with the same file name takes precedence and overwrites
			// AttachmentPath. Without one, a non-empty AttachmentPath is linked as given. When
			// both fail, the current links are left unchanged.
			if (RVPresentationDocument.ContainsPresentation(fileName))
			{
				pro5DocAttachment.AttachmentPath = RVPresentationDocument.GetPresentationInfo(fileName).PresentationPath;
				this.LocalAttachment = pro5DocAttachment;
				this.PresentationPlaylistItem = new RVPresentationPlaylistItem(this.LocalAttachment.AttachmentPath, true);
				this.PresentationDocumentItem = this.PresentationPlaylistItem.GetPresentationView();
				this.MediaPlaylistItem = null;
				HasLocalChanges = isLocalChange;
			}
			else if (!string.IsNullOrEmpty(pro5DocAttachment.AttachmentPath))
			{
				// There is a possibility of having no attachment assigned to the plan when the PCO song is imported.
				// for a perfect check if the attachment does not contains any path, no link added.
				this.LocalAttachment = pro5DocAttachment;
				this.PresentationPlaylistItem = new RVPresentationPlaylistItem(this.LocalAttachment.AttachmentPath, true);
				this.PresentationDocumentItem = this.PresentationPlaylistItem.GetPresentationView();
				this.MediaPlaylistItem = null;
				HasLocalChanges = isLocalChange;
			}
		}

		/// <summary>
		/// Sets the media attachment information.
		/// </summary>
		/// <param name="attachment">attachment to be added</param>
		/// <param name="isLocalChange">true if it is local change</param>
		public void SetMediaAttachment(RVPCOAttachment attachment, bool isLocalChange, bool excludeFromMediaRepo = false)
		{
			// apply attachment only if the attachment type is media, rather than null or pro5doc.
			if (attachment.AttachmentType == PCOAttachmentType.None
				|| attachment.AttachmentType == PCOAttachmentType.ProDoc)
				return;
			// allow user to complete the attachment file.
			var localPath = string.Empty;

			// With excludeFromMediaRepo the path is used as is. Otherwise it goes through media
			// management.
			if (excludeFromMediaRepo)
			{
				localPath = attachment.AttachmentPath;
			}
			else
			{
				localPath = RVUIServices.ManageMediaSkipAutoCheck(attachment.AttachmentPath, 0);
			}

			// An empty path leaves the item's current links unchanged.
			if (string.IsNullOrEmpty(localPath))
				return;

			attachment.AttachmentPath = localPath;
			this.LocalAttachment = attachment;

			// create a new media playlist item.
			this.MediaPlaylistItem = new RVMediaPlaylistItem(new RVMediaCue(localPath));

			if (MediaPlaylistItem.MediaCueItem != null)
			{
				MediaPlaylistItem.MediaCueItem.PlaybackBehavior = RVMediaPlaylistItemType.Foreground;
			}

			// reset rest of the attachments.
			this.PresentationPlaylistItem = null;
			this.PresentationDocumentItem = null;
			HasLocalChanges = isLocalChange;
		}

		/// <summary>
		/// Sets the medai attachment.
		/// </summary>
		/// <param name="mediaAttachment">mediaAttachment</param>
		public void SetMediaAttachment(RVMediaPlaylistItem mediaAttachment, bool isLocalChange)
		{
			// A new attachment object is built each time, so the LocalAttachment setter always
			// runs and overwrites Path.
			this.LocalAttachment = new RVPCOAttachment(mediaAttachment.Path);
			this.MediaPlaylistItem = mediaAttachment;

			this.PresentationDocumentItem = null;
			this.PresentationPlaylistItem = null;
			HasLocalChanges = isLocalChange;
		}

		/// <summary>
		/// Reload the old items.
		/// </summary>
		/// <param name="oldItem">oldItem</param>
		public void ReloadOldItems(RVPCOPlanItem oldItem)
		{
			// LocalAttachment must be copied before HasLocalChanges, because assigning a null
			// attachment resets HasLocalChanges to false.
			LocalAttachment = oldItem.LocalAttachment;
			MediaPlaylistItem = oldItem.MediaPlaylistItem;
			PresentationPlaylistItem = oldItem.PresentationPlaylistItem;
			PresentationDocumentItem = oldItem.PresentationDocumentItem;
			HasLocalChanges = oldItem.HasLocalChanges;
		}

		/// <summary>
		///  Downalod the file and import it to the media completed.
		/// 
		/// -- Send File complete to PlanPlaylistItem. upon receiving this request, it is his responsiblity 
		///    to set the appropriate attachment opened inside.
		///-- Upload File requesty processing
		///   -- Refine the FileName to contain the backward reference. for example ,<id>-<originalfilename>
		///   -- send the uploadfilecomplete to the planplaylistitem, so that planpalylistitem could set 
		///      the attachment properties
		///-- Upload ArrangmentRequest is excatly like the upload file request, but simply it process will, it will
		///   set the arrangment 
		///-- Send ActiveRequest happens in the normal process.
		/// 
		/// </summary>
		/// <param name="attachment">attachment to be downloaded</param>
		protected void FileDownloaded(RVPCOAttachment attachment)
		{
			// This is cleared before the null check, so a download that returns no attachment
			// still ends the downloading state.
			this.IsDownloading = false;
			if (attachment == null)
			{
				return;
			}
			switch (attachment.AttachmentType)
			{
				case PCOAttachmentType.ProDoc:

					var attachmentFile = attachment.AttachmentPath;
					var presentations = RVPresentationDocument.Import(attachmentFile, RVImportExportMode.ProFormat, null, false, null);
					if (presentations.Count == 0)
					{
						// When the import yields nothing, the method leaves here and the
						// downloaded file is not deleted.
						break;
					}
					var presentation = presentations[0] as RVPresentation;
					if (presentation != null)
					{
						// overwrite file because of the new change.
						if (attachment.Resolution != RVPCOItemCueLinkAction.Download_Overwrite)
						{
							// Without overwrite, the presentation is renamed to the validated name
							// and added without replacing. Download_Overwrite adds it with
							// replacement instead.
							var validatedPresentationPath = RVPresentationDocument.Validate(RVBOHelper.GetNameFromPath(attachment.FileName));
							presentation.SetName(validatedPresentationPath, false);
							RVPresentationDocument.AddPresentation(presentation, false);
						}
						else
						{
							RVPresentationDocument.AddPresentation(presentation, true);
						}
						attachment.AttachmentPath = presentation.PresentationPath;
						// LocalAttachment is set before the playlist item is created, because the
						// constructor reads its AttachmentPath.
						this.LocalAttachment = attachment;

						this.PresentationPlaylistItem = new RVPresentationPlaylistItem(this.LocalAttachment.AttachmentPath, true);
						this.PresentationDocumentItem = this.PresentationPlaylistItem.GetPresentationView();
						this.MediaPlaylistItem = null;
					}
					//delete the file with best effort.
					try
					{
						// The temporary file is deleted once the import has produced at least one
						// presentation, even if that presentation was not an RVPresentation.
						// Failures are ignored.
						File.Delete(attachmentFile);
					}
					catch
					{ }
					break;
				case PCOAttachmentType.Image:
				case PCOAttachmentType.Video:
					// Downloaded media counts as unchanged locally.
					SetMediaAttachment(attachment, false);
					break;
				// An attachment of type None unlinks the presentation, the media and the
				// attachment.
				case PCOAttachmentType.None:
					// Remove Presentatn from the presentation info collection.
					ResetPlanItem();
					break;
			}
		}
		#endregion
		#region IRVPlaylistItem Members

		/// <summary>
		/// gets/sets the id
		/// </summary>
		public Guid ID
		{
			get;
			set;
		}

		/// <summary>
		/// gets/sets the name 
		/// </summary>
		public String Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>
		/// gets the name without extension, setting is not supported
		/// </summary>
		public String NameWithoutExtension
		{
			get
			{
				// No extension is removed. Name is returned unchanged.
				return Name;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// gets/sets the path
		/// </summary>
		public String Path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}

		/// <summary>
		/// gets/sets the actiive parent id
		/// </summary>
		public Guid ActualParentID
		{
			get;
			set;
		}

		/// <summary>
		/// gets/sets the parent playlist
		/// </summary>
		public RVPlaylist ParentPlaylist
		{
			get
			{
				return this._parentPlaylist;
			}
			set
			{
				// Only RVPCOPlaylist parents drive IsOffline, and their state is copied at
				// assignment.
				RVPCOPlaylist _pco = this._parentPlaylist as RVPCOPlaylist;
				if (_pco != null)
				{
					// Disassociate event
					_pco.PropertyChanged -= pcoPlaylist_PropertyChanged;
				}
				this._parentPlaylist = value;
				_pco = this._parentPlaylist as RVPCOPlaylist;
				if (_pco != null)
				{
					this.IsOffline = _pco.IsOffline;
					_pco.PropertyChanged -= pcoPlaylist_PropertyChanged;
					// Associate event
					_pco.PropertyChanged += pcoPlaylist_PropertyChanged;
				}
			}
		}

		/// <summary>
		/// Handles the parent playlist property changed event.
		/// </summary>
		/// <param name="sender">sender object.</param>
		/// <param name="e">event information.</param>
		private void pcoPlaylist_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case ("IsOffline"):
					// This handler only turns IsOffline on. It becomes false again only when a
					// parent whose IsOffline is false is assigned, or when the property is set
					// directly.
					var _playlist = sender as RVPCOPlaylist;
					// Dims the PlanItem, if PCO Playlist is offline
					if (_playlist.IsOffline)
					{
						SetOffline();
					}
					break;
			}
		}

		/// <summary>
		/// returns the duraion
		/// </summary>
		public TimeSpan Duration
		{
			get
			{
				// Only media items have a duration, and presentations report zero. The
				// MediaPlaylistItem setter raises Duration for this reason.
				if (MediaPlaylistItem != null)
				{
					return MediaPlaylistItem.Duration;
				}
				return TimeSpan.Zero;
			}
		}
		/// <summary>
		///  Marked IsSelected when ever presentation in the Plan is selected.
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return this._isSelected;
			}
			set
			{
				if (this._isSelected != value)
				{
					this._isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}

		/// <summary>
		///Plan playlist items are available on one or more playlist so maintained the collection of playlist for updating.
		///which stating that the plan playlist item you are displaying are these collection of playlist.
		/// </summary>
		public List<RVPlaylist> ContainingPlaylists
		{
			get
			{
				// This is created on first access, so callers never see null.
				if (this._containingPlaylists == null)
				{
					this._containingPlaylists = new List<RVPlaylist>();
				}
				return this._containingPlaylists;
			}
		}

		/// <summary>
		/// gets/sets the value to indicate the playlist is active.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				if (this._isActive != value)
				{
					this._isActive = value;
					OnPropertyChanged("IsActive");
				}
			}
		}

		/// <summary>
		/// Restores the presentation attachment and group arrangement after loading
		/// </summary>
		public void PostLoadProcessing()
		{
			// Only a .pro6 path rebuilds a presentation link. Any other path leaves the item
			// without a document.
			if (!string.IsNullOrWhiteSpace(this.Path)
					&& RVFilePath.ExtensionMatches(System.IO.Path.GetFileName(this.Path), RVFileExtensions.PRO6))
			{
				RVPCOAttachment attachment = new RVPCOAttachment(this.Path);
				this.SetPresentationAttachment(attachment, this.HasLocalChanges);
			}

			//Group Arrangement Retrieved from the Actual Presentation
			if (GroupArrangementId != Guid.Empty && PresentationDocumentItem != null)
			{
				// This has to run after the attachment above is restored, because the arrangement
				// is looked up on PresentationDocumentItem. The id alone survives serialization.
				GroupArrangement = PresentationDocumentItem.GetGroupArrangement(GroupArrangementId);
			}
		}

		/// <summary>
		/// gets the presentation view
		/// </summary>
		/// <returns>returns the presentationdocument presentation view</returns>
		public virtual IRVPresentation GetPresentationView()
		{
			RVPresentation presentation = new RVPresentation("", false);
			return presentation;
		}

		/// <summary>
		/// clones the item
		/// </summary>
		/// <returns>returns the cloned playlist item</returns>
		IRVPlaylistItem IRVPlaylistItem.Clone()
		{
			return (IRVPlaylistItem)this.ClonePCO();
		}

		/// <summary>
		/// Returns the element name
		/// </summary>
		/// <returns>element name</returns>
		public string GetElementName()
		{
			return "RVPCOPlanItem";
		}

		#endregion
		#region INotifyPropertChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raise Property Changed Event
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region IXmlSerializable Members

		#region SchemaMethod
		/// <summary>
		/// schema not implemented
		/// </summary>
		/// <returns>null</returns>
		public XmlSchema GetSchema()
		{
			return null;
		}
		#endregion

		#region ReadXml

		/// <summary>
		/// read from the file.
		/// </summary>
		/// <param name="reader">reader</param>
		public void ReadXml(XmlReader reader)
		{
			// Each case must move the reader past its element, because the loop advances only
			// through these calls.
			while (reader.IsStartElement())
			{
				switch (reader.Name)
				{
					case "_-RVPCOPlanItem-_pcoPlanItem":
					// reading the reference
					// get the attribute properties.
					ReadXmlAttributes(reader);
					// This steps from the item's own start tag into its children, so the next
					// iteration sees medias, notes, attachments and the song element.
					reader.Read();
					break;
					case "medias":
						SkipEntireNode(reader);
						break;
					case "notes":
						SkipEntireNode(reader);
						break;
					case "attachments":
						// read attachments, if any.
						if (!reader.IsEmptyElement)
						{
							this.ReadAttachmentXmlElements(reader);
						}
						else
						{
							SkipEntireNode(reader);
						}
						break;
					case "_-RVPCOSong-_song":
						SkipEntireNode(reader);
						break;
					default:
						SkipEntireNode(reader);
						break;
				}
			}
		}

		/// <summary>
		/// Read the attachment xml elements.
		/// </summary>
		/// <param name="reader">reader</param>
		protected virtual void ReadAttachmentXmlElements(XmlReader reader)
		{
			SkipEntireNode(reader);
		}

		/// <summary>
		/// read xml attributes that includes id, etc.
		/// </summary>
		/// <param name="reader">Reader instance which hold a reference to the file </param>
		private void ReadXmlAttributes(XmlReader reader)
		{
			this.PcoItemId = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("id"));
			this.ArrangementId = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("arrangementId"));
			this.RalvaviaCustomArrangement = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("ralvaviaCustomArrangement"));
			this.RalvaviaPrintCollected = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("ralvaviaPrintCollected"));
			this.RalvaviaPrintSingle = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("ralvaviaPrintSingle"));
			this.RalvaviaRecorded = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("ralvaviaRecorded"));
			this.RalvaviaScreen = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("ralvaviaScreen"));
			this.IsPostservice = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("isPostservice"));
			this.IsPreservice = RVPCOPlaylistHelper.ParseStringToBool(reader.GetAttribute("isPreservice"));
			this.KeyId = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("keyId"));
			this.Length = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("length"));
			this.Sequence = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("sequence"));
			this.SongId = RVPCOPlaylistHelper.ParseStringToInt(reader.GetAttribute("songId"));
			this.Title = reader.GetAttribute("title");
			this.Name = this.Title;
			// Enum.Parse throws when the type attribute is missing or not a member of
			// RVPlaylistItemType.
			this.ItemType = (RVPlaylistItemType)System.Enum.Parse(typeof(RVPlaylistItemType), reader.GetAttribute("type"));
			this.Description = reader.GetAttribute("description");
			// A missing attribute reads as false. WriteXmlAttributes writes "True"/"False", which
			// Boolean.Parse reads back.
			HasLocalChanges = Boolean.Parse(reader.GetAttribute("hasLocalChanges") ?? "false");
			this.GroupArrangementId = RVSerializerHelper.DeserializeGuid(reader.GetAttribute("selectedArrangementID"));
		}

		/// <summary>
		/// It moves the reader to next element even if there are sub-child.
		/// </summary>
		/// <param name="reader">reader as a reference to the document file</param>
		private void SkipEntireNode(XmlReader reader)
		{

			// Skip leaves the reader on the following node, and one whitespace node after it is
			// consumed as well.
			reader.Skip();
			if (reader.NodeType == XmlNodeType.Whitespace)
			{
				reader.Read();
			}
		}

		#endregion

		#region WriteXml

		/// <summary>
		/// Writes xml seruialized data to the writer
		/// </summary>
		/// <param name="writer">writer holds reference to the file that qould be written</param>
		public void WriteXml(XmlWriter writer)
		{
			// Attributes go first for the same reason. Any attribute written after the child
			// elements would throw.
			this.WriteXmlAttributes(writer);
			this.WriteXmlElements(writer);

		}

		/// <summary>
		/// Write elements in xml
		/// </summary>
		/// <param name="writer">writer as a file reference object</param>
		private void WriteXmlElements(XmlWriter writer)
		{
			// The medias, notes and song elements are always written empty, and ReadXml skips
			// them, so they carry no data through this format.
			writer.WriteStartElement("medias");
			writer.WriteAttributeString("containerClass", "NSMutableArray");

			writer.WriteEndElement();

			writer.WriteStartElement("notes");
			writer.WriteAttributeString("containerClass", "NSMutableArray");

			writer.WriteEndElement();

			writer.WriteStartElement("attachments");
			writer.WriteAttributeString("containerClass", "NSMutableArray");
			this.WriteAttachmentXmlElements(writer);
			writer.WriteEndElement();

			writer.WriteStartElement("_-RVPCOSong-_song");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Writes the attachment attributes.
		/// </summary>
		/// <param name="writer">writer instance that can be used for writing xml file</param>
		protected virtual void WriteAttachmentXmlElements(XmlWriter writer)
		{
			//protected method, so that more deratived classes can override it not imposed as abstracted
		}

		/// <summary>
		/// write xml attributes
		/// </summary>
		/// <param name="writer">writer</param>
		private void WriteXmlAttributes(XmlWriter writer)
		{
			writer.WriteAttributeString("id", PcoItemId.ToString());

			writer.WriteAttributeString("arrangementId", ArrangementId.ToString());
			writer.WriteAttributeString("ralvaviaCustomArrangement", RalvaviaCustomArrangement.ToString());
			writer.WriteAttributeString("ralvaviaPrintCollected", RalvaviaPrintCollected.ToString());
			writer.WriteAttributeString("ralvaviaPrintSingle", RalvaviaPrintSingle.ToString());
			writer.WriteAttributeString("ralvaviaRecorded", RalvaviaRecorded.ToString());
			writer.WriteAttributeString("ralvaviaScreen", RalvaviaScreen.ToString());
			writer.WriteAttributeString("isPostservice", IsPostservice.ToString());
			writer.WriteAttributeString("isPreservice", IsPreservice.ToString());
			writer.WriteAttributeString("keyId", KeyId.ToString());
			writer.WriteAttributeString("length", Length.ToString());
			writer.WriteAttributeString("sequence", Sequence.ToString());
			writer.WriteAttributeString("songId", SongId.ToString());
			writer.WriteAttributeString("title", Title);
			writer.WriteAttributeString("type", ItemType.ToString());
			writer.WriteAttributeString("description", Description);
			writer.WriteAttributeString("hasLocalChanges", HasLocalChanges.ToString());
			writer.WriteAttributeString("selectedArrangementID", GroupArrangementId.ToString());
		}

		/// <summary>
		/// write xml index attribute
		/// </summary>
		/// <param name="writer">writer</param>
		/// <param name="index">index</param>
		private void WriteXmlIndexAttribute(XmlWriter writer, int index)
		{
			writer.WriteAttributeString("serialization-array-index", index.ToString());
		}


		/// <summary>
		/// Writing the element along with the index
		/// </summary>
		/// <param name="writer">writer as a refernce to file</param>
		/// <param name="index">index of the item which would be added to the file</param>
		public void WriteXml(XmlWriter writer, Int32 index)
		{
			this.WriteXmlAttributes(writer);
			// XmlWriter accepts attributes only before child content, so the index attribute has
			// to be written before WriteXmlElements.
			this.WriteXmlIndexAttribute(writer, index);
			this.WriteXmlElements(writer);
		}
		#endregion

		#region FetchAttributes
		/// <summary>
		/// Fecth XML data and Assigning them to the properties
		/// </summary>
		/// <param name="node">node which containes many sub-elemets </param>
		public virtual void FetchAttributesXML(XmlNode node)
		{
			XmlNode tempNode;

			// Every child read here must exist. A missing one makes SelectSingleNode return null,
			// and InnerText then throws.
			tempNode = node.SelectSingleNode("id");
			this.PcoItemId = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("arrangement-id");
			this.ArrangementId = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("ralvavia-custom-arrangement");
			this.RalvaviaCustomArrangement = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("ralvavia-print-collected");
			this.RalvaviaPrintCollected = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("ralvavia-print-single");
			this.RalvaviaPrintSingle = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("ralvavia-recorded");
			this.RalvaviaRecorded = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("ralvavia-screen");
			this.RalvaviaScreen = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("is-postservice");
			this.IsPostservice = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("is-preservice");
			this.IsPreservice = RVPCOPlaylistHelper.ParseStringToBool(tempNode.InnerText);

			tempNode = node.SelectSingleNode("key-id");
			this.KeyId = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("length");
			this.Length = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("sequence");
			this.Sequence = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("song-id");
			this.SongId = RVPCOPlaylistHelper.ParseStringToInt(tempNode.InnerText);

			tempNode = node.SelectSingleNode("title");
			this.Title = tempNode.InnerText;
			this.Name = this.Title;

			tempNode = node.SelectSingleNode("description");
			this.Description = tempNode.InnerText;
		}

		/// <summary>
		/// Fetch the json data recieved by the request.
		/// </summary>
		/// <param name="jsonData">JToken will hold the information about the json data for the song</param>
		public virtual void FetchAttributesJSON(JToken jsonData)
		{

			this.PcoItemId = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("id"));

			this.ArrangementId = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("arrangement_id"));

			this.RalvaviaCustomArrangement = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("ralvavia_custom_arrangement"));

			this.RalvaviaPrintCollected = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("ralvavia_print_collected"));

			this.RalvaviaPrintSingle = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("ralvavia_print_single"));

			this.RalvaviaRecorded = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("ralvavia_recorded"));

			this.RalvaviaScreen = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("ralvavia_screen"));

			this.IsPostservice = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("is_postservice"));

			this.IsPreservice = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("is_preservice"));

			this.KeyId = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("key_id"));

			this.Length = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("length"));

			this.Sequence = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("sequence"));

			this.SongId = RVPCOPlaylistHelper.ParseStringToInt(jsonData.SelectToken("song_id"));

			// Name always mirrors Title after a fetch.
			this.Title = RVPCOPlaylistHelper.ParseStringToString(jsonData.SelectToken("title"));
			this.Name = this.Title;

			// The song block is optional. When it is absent, the author, number and year keep
			// their previous values and are only replaced with empty strings if null.
			SongData = jsonData["song"];
			try
			{
				if (SongData != null)
				{
					SongAuthor = RVPCOPlaylistHelper.ParseStringToString(SongData.SelectToken("author"));
					SongCopyrightNumber = RVPCOPlaylistHelper.ParseStringToInt(SongData.SelectToken("ralvavia_id")).ToString();
					SongCopyrightYear = RVPCOPlaylistHelper.ParseStringToString(SongData.SelectToken("copyright")).Substring(0, 4);
				}
			}
			catch
			{
			}

			// No null string;
			if (SongAuthor == null)
			{
				SongAuthor = string.Empty;
			}

			// No null string;
			if (SongCopyrightNumber == null)
			{
				SongCopyrightNumber = string.Empty;
			}

			// No null string;
			if (SongCopyrightYear == null)
			{
				SongCopyrightYear = string.Empty;
			}

			ArrangementData = jsonData["arrangement"];
			try
			{
				if (ArrangementData != null)
				{
					Sequence_To_S = RVPCOPlaylistHelper.ParseStringToString(ArrangementData.SelectToken("sequence_to_s"));
					Sequence_To_S_Name = RVPCOPlaylistHelper.ParseStringToString(ArrangementData.SelectToken("name"));
				}
			}
			catch { }


			if (Sequence_To_S == null)
			{
				Sequence_To_S = string.Empty;
			}
			if (Sequence_To_S_Name == null)
			{
				Sequence_To_S_Name = string.Empty;
			}

			this.Description = RVPCOPlaylistHelper.ParseStringToString(jsonData.SelectToken("description"));
			this.IsHeader = RVPCOPlaylistHelper.ParseStringToBool(jsonData.SelectToken("is_header"));

			//Allocating the index for the sequence
			//Defining the string with the char indicator ','[Parsing it to arrays to get index]
			string pcoFullSequence = this.Sequence_To_S;
			// When there is no arrangement sequence, PCOSongSequence is left untouched and its
			// PCOPlanItem back-reference is never set.
			if (pcoFullSequence != string.Empty)
			{
				this.PCOSongSequence.PCOPlanItem = this;
				// This expects PCOSongSequence.GroupNames to be empty on entry, because the loop
				// below uses its Count to index pcoDistinctSequence. For example, "V1, C, V2, C
				// ,,B" trims to V1,C,V2,C,B, gives GroupNames V1,C,V2,B, and gives
				// SequenceGroupIndexes 0,1,2,1,3. Blank entries between commas are dropped.
				string[] pcoRawSequence = pcoFullSequence.Split(',');

				var pcoTrimmedSequence = pcoRawSequence.Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

				//Saving all the distinct group names
				var pcoDistinctSequence = pcoTrimmedSequence.Distinct().ToList();

				//Add the distinct group names in the form of collection in their respective order
				foreach (string groupName in pcoDistinctSequence)
				{
					PCOSongSequence.GroupNames.Add(groupName);
				}

				//multiple dictioanry to map group indexes.
				Dictionary<string, int> groupIndexMap = new Dictionary<string, int>();

				//Mapping the respective array value to the Group name
				for (int i = 0; i < PCOSongSequence.GroupNames.Count; i++)
				{
					groupIndexMap.Add(pcoDistinctSequence[i], i);
				}

				//Converting all the alone group name to the index according to the stored 
				//in the group names for the collection for future use
				foreach (string groupName in pcoTrimmedSequence)
				{
					if (groupIndexMap.ContainsKey(groupName))
					{
						var index = groupIndexMap[groupName];

						PCOSongSequence.SequenceGroupIndexes.Add(index);
					}
				}
			}
		}
		#endregion

		#region Xml-Element-based-reader/Writer
		/// <summary>
		/// Returns the XML Element Name
		/// </summary>
		/// <returns>Xml element Name</returns>
		public virtual string GetXElementName()
		{
			return "item";
		}

		/// <summary>
		/// Writes the value pair.
		/// </summary>
		/// <param name="key">key of the element.</param>
		/// <param name="value">value that is suppose to be written</param>
		/// <param name="typeString">value indicating type of the element,empty means default string</param>
		private XElement WriteXElementValuePair(string key, string value, string typeString = "")
		{
			//subelement added to the element and if the type string is not empty the type of element is added the type attribute 
			var subElement = new XElement(key, value);
			if (!string.IsNullOrWhiteSpace(typeString))
			{
				subElement.SetAttributeValue("type", typeString);
			}
			return subElement;
		}

		/// <summary>
		/// Reads the value pair from the XML element.
		/// </summary>
		/// <param name="node">node represents the sub element of the item</param>
		/// <param name="key">current key[XMLSubElement]</param>
		/// <param name="defaultvalue">value replaced(value which need to be assigned)</param>
		/// <param name="allownull">true if want allow null</param>
		/// <returns>the value of the provided XML element</returns>
		private string ReadXElementValuePair(XElement node, string key, string defaultvalue = "", bool allownull = false)
		{
			//contains the required element if defined return the value assigned for the element 
			//else retuns the default value.
			var valuePair = node.Element(key);
			// XElement.Value is never null, so an element that is present but empty yields an
			// empty string, not the default.
			if (valuePair != null)
				return valuePair.Value ?? defaultvalue;
			return defaultvalue;
		}

		/// <summary>
		/// writes element serializable
		/// </summary>
		/// <param name="mode">mode of file</param>
		/// <returns>returns the xelement</returns>
		public virtual XElement WriteXElement(RVSerializerMode mode)
		{
			//Add the elements with the attributes needed for 
			XElement planItemElement = new XElement("item");
			// In this form booleans are written in lowercase with a "boolean" type attribute.
			// HasLocalChanges and the selected group arrangement id are not included.
			planItemElement.Add(WriteXElementValuePair("id", PcoItemId.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("ralvavia_print_collected", RalvaviaPrintCollected ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("is_preservice", IsPreservice ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("ralvavia_custom_arrangement", RalvaviaCustomArrangement ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("description", Description ?? "", ""));
			planItemElement.Add(WriteXElementValuePair("is_header", IsHeader ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("length", Length.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("title", Title ?? "", ""));
			planItemElement.Add(WriteXElementValuePair("type", ItemType.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("arrangement_sequence_to_s", Sequence_To_S ?? "", ""));
			planItemElement.Add(WriteXElementValuePair("arrangement_id", ArrangementId.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("is_postservice", IsPostservice ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("key_id", KeyId.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("ralvavia_screen", RalvaviaScreen ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("ralvavia_recorded", RalvaviaRecorded ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("ralvavia_print_single", RalvaviaPrintSingle ? "true" : "false", "boolean"));
			planItemElement.Add(WriteXElementValuePair("sequence", Sequence.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("song_id", SongId.ToString(), ""));
			planItemElement.Add(WriteXElementValuePair("name", Sequence_To_S_Name ?? "", ""));

			// attachments comes under the item,
			// Based on the item contains multiple attachments, to show attachments for items.
			var attachmentsNode = new XElement("attachments");
			attachmentsNode.SetAttributeValue("type", "array");
			planItemElement.Add(attachmentsNode);
			// The attachments element is always present, and stays empty for other item types.
			if (this is RVPCOPlanItemPlaylistItem)//true if xml,which contails values only for the item
			{
				var pcoItem = this as RVPCOPlanItemPlaylistItem;
				foreach (RVPCOAttachment opt in pcoItem.PcoAttachments)
				{
					//Add Elements based on passed attachements  
					attachmentsNode.Add(opt.WriteXElement(mode));
				}
			}
			else if (this is RVPCOPlanSongPlaylistItem)//true if xml,which contails values only for the Song
			{
				var songItem = this as RVPCOPlanSongPlaylistItem;
				foreach (RVPCOAttachment opt in songItem.PcoAttachments)
				{
					//Add Elements based on passed attachements  
					attachmentsNode.Add(opt.WriteXElement(mode));
				}
			}
			else if (this is RVPCOPlanMediaPlaylistItem)//true if xml,which contails values only for the Media
			{
				var mediaItem = this as RVPCOPlanMediaPlaylistItem;
				foreach (RVPCOAttachment opt in mediaItem.PcoAttachments)
				{
					//Add Elements based on passed attachements  
					attachmentsNode.Add(opt.WriteXElement(mode));
				}
			}
			//returns the XElemnt of the item
			return planItemElement;
		}

		/// <summary>
		/// Reads the XML element with the value and assigned them to the according variables.
		/// </summary>
		/// <param name="si">serlialise data</param>
		/// <param name="node">node which contails the item for reading</param>
		public virtual void ReadXElement(RVSerializerInfo si, XElement node)
		{
			PcoItemId = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "id", "0"));
			RalvaviaPrintCollected = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "ralvavia_print_collected", "false"));
			IsPreservice = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "is_preservice", "false"));
			RalvaviaCustomArrangement = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "ralvavia_custom_arrangement", "false"));
			// A missing description keeps the current value rather than clearing it.
			Description = ReadXElementValuePair(node, "description", Description);
			IsHeader = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "is_header", "false"));
			Length = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "length", "0"));
			Title = ReadXElementValuePair(node, "title", "");
			ItemType = (RVPlaylistItemType)System.Enum.Parse(typeof(RVPlaylistItemType), ReadXElementValuePair(node, "type", "PlanItem"));
			Sequence_To_S = ReadXElementValuePair(node, "arrangement_sequence_to_s", "");
			ArrangementId = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "arrangement_id", "0"));
			IsPostservice = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "is_postservice", "false"));
			KeyId = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "key_id", "0"));
			RalvaviaScreen = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "ralvavia_screen", "false"));
			RalvaviaRecorded = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "ralvavia_recorded", "false"));
			RalvaviaPrintSingle = RVSerializerHelper.DeserializeBool(ReadXElementValuePair(node, "ralvavia_print_single", "false"));
			Sequence = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "sequence", "0"));
			SongId = RVPCOPlaylistHelper.ParseStringToInt(ReadXElementValuePair(node, "song_id", "0"));
			Sequence_To_S_Name = ReadXElementValuePair(node, "name", "");
			Name = this.Title;
		}

		/// <summary>
		/// Writes the XML element.
		/// </summary>
		/// <param name="mode">mode indicates the mode of the file.</param>
		/// <returns>returns the right element</returns>
		public virtual XElement WriteCueXElement(RVSerializerMode mode)
		{

			return null;
		}
		#endregion
		#endregion
	}
}
