/*
 * Backs the DVD clip panel. It plays clips on the shared DVD viewer and keeps a visible list of
 * clip slides in step with the default playlist of the DVD playlist document. It also handles the
 * save, remove and add-to-presentation commands. Saving and removing change the playlist's items;
 * the CollectionChanged handler mirrors each change into DVDClipSlidesCollection and then saves
 * the playlist document. LoadPlayListItems rebuilds the visible list from scratch when
 * ShowAllClips changes, the disc changes or the playlist resets. Close detaches the playlist
 * handler, which otherwise keeps this object reachable from the playlist.
 */
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.BO.RenderingEngine.DVDPlayer;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Pro6Cue;
using ProPresenter.BO.RenderingEngine.Renderer;
using ProPresenter.Common;
using ProPresenter.DO.Serialization;
using ProPresenter.UI.Common;
using ProPresenter.UI.Common.ViewModelHelper;
using ProPresenter.UI.Plugin.Resources;
using ProPresenter.UI.Tools;
using ProPresenter.UI.Tools.Interface;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Input;
using Action = System.Action;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVDVDPlayerViewModel : INotifyPropertyChanged, ICommandSink
    {
        #region Variables

        /// <summary>
        /// Holds the command registrations made in RegisterCommands; the ICommandSink members at
        /// the end forward to it.
        /// </summary>
        private CommandSink _CommandSink;

        private RVDVDViewer _DVDPlayer = null;
        private RVDevice _DisplayDevice;

        /// <summary>
        /// Starts as an empty collection, so readers see no clips rather than null until
        /// LoadPlayListItems fills it.
        /// </summary>
        private RVObservableCollection<IRVDisplaySlide> _DVDClipSlidesCollection = new RVObservableCollection<IRVDisplaySlide>();
        private IRVDisplaySlide _activeDVDClipSlide;

        private bool _ShowAllClips;
        private bool _End;

        private IDVDPlayerControlServices _dvdPlayerServices;
        #endregion


        #region Properties

        private RVPlaylistDocument DVDPlaylistDocument { get; set; }

        public RVDVDViewer DVDViewer
        {
            get { return _DVDPlayer; }
            set
            {
                if (_DVDPlayer != value)
                {
                    _DVDPlayer = value;
                    OnPropertyChanged("DVDViewer");
                }
            }
        }

        /// <summary>
        /// Playback stops first. The old device is released from preview before the field is
        /// overwritten, because its reference is lost afterward. A non-null new device becomes the
        /// preview target with UsePreferences turned off. Setting null leaves no preview device.
        /// </summary>
        public RVDevice DisplayDevice
        {
            get { return _DisplayDevice; }
            set
            {
                _DVDPlayer.Stop();

                if (_DisplayDevice != null)
                {
                    _DVDPlayer.UnsetPreviewDevice(_DisplayDevice);
                }

                _DisplayDevice = value;

                if (_DisplayDevice != null)
                {
                    _DVDPlayer.SetPreviewDevice(_DisplayDevice);
                    _DisplayDevice.UsePreferences = false;
                }

                OnPropertyChanged("DisplayDevice");
            }
        }

        public RVObservableCollection<IRVDisplaySlide> DVDClipSlidesCollection
        {
            get { return _DVDClipSlidesCollection; }
            set { _DVDClipSlidesCollection = value; }
        }

        /// <summary>
        /// The previous slide is marked inactive before the new one is marked active. When both the
        /// viewer and the new slide exist, the new slide's clip starts playing. Setting null only
        /// deactivates the old slide.
        /// </summary>
        public IRVDisplaySlide ActiveDVDClipSlide
        {
            get { return _activeDVDClipSlide; }
            set
            {
                if (_activeDVDClipSlide != null)
                {
                    _activeDVDClipSlide.IsActive = false;
                }
                _activeDVDClipSlide = value;
                if (_activeDVDClipSlide != null)
                {
                    _activeDVDClipSlide.IsActive = true;
                }
                OnPropertyChanged("ActiveDVDClipSlide");

                if (_DVDPlayer != null && _activeDVDClipSlide != null)
                {
                    RVDVD dvdClip = RVDVDHelper.GetDvdClip(_activeDVDClipSlide);
                    if (dvdClip != null)
                        _DVDPlayer.PlayDvd(dvdClip, false);
                }
            }
        }

        public ObservableCollection<IRVDisplaySlide> SelectedDVDClipSlides { get; private set; }

        /// <summary>
        /// The visible list is rebuilt only when the value actually changes.
        /// </summary>
        public bool ShowAllClips
        {
            get { return _ShowAllClips; }
            set
            {
                if (_ShowAllClips != value)
                {
                    _ShowAllClips = value;
                    LoadPlayListItems();
                }
            }
        }

        /// <summary>
        /// The value is only stored; no change notification is raised.
        /// </summary>
        public bool End
        {
            get { return _End; }
            set
            {
                if (_End != value)
                {
                    _End = value;
                }
            }
        }
        #endregion
        #region COMMANDS 
        /// <summary>
        /// These commands are static and shared by every instance. Each instance binds its own
        /// handlers to them through its command sink.
        /// </summary>
        public static RoutedCommand RemoveClipCommand = new RoutedCommand();
        public static RoutedCommand AddToPresentationCommand = new RoutedCommand();
        #endregion
        #region Constructors

        /// <summary>
        /// Commands are registered before anything else is set up. The viewer's events are then
        /// wired, and the playlist's CollectionChanged is subscribed only when a default playlist
        /// exists. The initial load comes last, once the playlist document is known.
        /// </summary>
        public RVDVDPlayerViewModel(IDVDPlayerControlServices dvdPlayerServices)
        {
            _CommandSink = new CommandSink();

            _dvdPlayerServices = dvdPlayerServices;

            RegisterCommands();

            this.SelectedDVDClipSlides = new RVObservableCollection<IRVDisplaySlide>();
            _DVDPlayer = RVDVDViewer.GetInstance();
            _DVDPlayer.DiscChanged += new Action<bool, long>(_DVDPlayer_DiscChanged);
            _DVDPlayer.OnDisposed += new Action(_DVDPlayer_OnDisposed);

            this.DVDPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.DVD);
            if (null != this.DVDPlaylistDocument.DefaultPlaylist)
            {
                this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems.CollectionChanged += PlaylistItems_CollectionChanged;
            }
            LoadPlayListItems();
        }

        private void _DVDPlayer_OnDisposed()
        {
        }

        #endregion

        #region Command handling
        private bool CanExecuteCommandAlwaysTrue()
        {
            return true;
        }

        private void RegisterCommands()
        {
            this._CommandSink.RegisterCommand(RVDVDPlaybackControls.SaveClipCommand,
                                                param => this.CanExecuteSaveClipCommand(param),
                                                param => { this.SaveClip(param); });

            this._CommandSink.RegisterCommand(RemoveClipCommand,
                                                param => this.CanExecuteRemoveClipCommand(),
                                                param => { this.RemoveClip(); });

            this._CommandSink.RegisterCommand(AddToPresentationCommand,
                                                param => this.CanExecuteAddToPresentationCommand(),
                                                param => { this.AddToPresentation(); });
        }


        /// <summary>
        /// Selected slides are ordered by their position in the visible list, so the result does
        /// not depend on selection order. Selecting the third clip and then the first gives new
        /// slides for the first and then the third. Each slide is cloned through the serializer,
        /// its clip is taken from the clone and wrapped in a new DVD cue, and a fresh slide is
        /// built from that cue.
        /// </summary>
        private void AddToPresentation()
        {
            List<IRVDisplaySlide> newSlides = new List<IRVDisplaySlide>();
            var orderedItems = this.SelectedDVDClipSlides.OrderBy(dvdClipSlide => this.DVDClipSlidesCollection.IndexOf(dvdClipSlide));

            foreach (IRVDisplaySlide dvdClipSlide in orderedItems)
            {
                RVDisplaySlide newdvdClipSlide = RVPro6Serializer<RVDisplaySlide>.CloneProObject(dvdClipSlide as RVDisplaySlide);
                var dvdClip = RVDVDHelper.GetDvdClip(newdvdClipSlide);
                RVDVDCue dvdCue = new RVDVDCue();
                dvdCue.DVD = dvdClip;
                newSlides.Add(RVDisplaySlide.CreateSlide(dvdCue, false));
            }

            // The event is raised only when at least one slide was built; with no subscriber
            // nothing happens.
            if (newSlides.Count > 0)
            {
                if (this.DVDClipSlideAdded != null)
                {
                    this.DVDClipSlideAdded(newSlides);
                }
            }
        }

        private bool CanExecuteAddToPresentationCommand()
        {
            if (this.SelectedDVDClipSlides.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The selection is copied first so the loop is not walking a collection that may change
        /// while playlist items are removed. Each removal raises the playlist's Remove
        /// notification, which drops the slide from the visible list and saves the document.
        /// </summary>
        private void RemoveClip()
        {
            List<IRVDisplaySlide> selecteddvdClips = new List<IRVDisplaySlide>(this.SelectedDVDClipSlides);

            foreach (IRVDisplaySlide clip in selecteddvdClips)
            {
                if (this.DVDClipSlidesCollection.Contains(clip))
                {
                    // ReferenceEquals matches only the very slide object shown, not another slide
                    // with equal content.
                    RVSlidePlaylistItem playlistItem = this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems.OfType<RVSlidePlaylistItem>().FirstOrDefault(item => ReferenceEquals(item.SlideItem, clip));
                    if (playlistItem != null)
                    {
                        this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems.Remove(playlistItem);
                    }
                }
            }
        }

        private bool CanExecuteRemoveClipCommand()
        {
            if (this.SelectedDVDClipSlides.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The thumbnail is generated before the duplicate check. The name is compared against
        /// every item in the default playlist, including clips from other discs. On a match, a
        /// message is shown and nothing is added. Otherwise adding the item raises the playlist's
        /// Add notification, which appends the slide to the visible list and saves. Only after that
        /// is the start time cleared through the player services.
        /// </summary>
        private void SaveClip(object clipToSave)
        {
            RVDisplaySlide clip = clipToSave as RVDisplaySlide;
            RVDVD videoToSave = RVDVDHelper.GetDvdClip(clip);
            if (videoToSave != null)
            {
                videoToSave.GenerateThumbnail();
            }

            bool duplicateNameExists = false;
            foreach (RVSlidePlaylistItem item in this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems)
            {
                RVDVD existingClip = RVDVDHelper.GetDvdClip(item.SlideItem);
                if (null != existingClip && null != videoToSave && (existingClip.Name == videoToSave.Name))
                {
                    duplicateNameExists = true;
                    break;
                }
            }

            if (duplicateNameExists)
            {
                new ProPresenterMessageBox();
                RVMessageBox.Show(RVDVDPlayerResources.MSG_DUPLICATE_CLIP_NAME, null);
                return;
            }

            this.DVDPlaylistDocument.DefaultPlaylist.AddItem(new RVSlidePlaylistItem(clip));

            _dvdPlayerServices.ClearStartTime();
        }


        /// <summary>
        /// Returns true whatever the parameter, so the save command is always enabled.
        /// </summary>
        private bool CanExecuteSaveClipCommand(object clipToSave)
        {
            bool hasSlides = true;
            return hasSlides;
        }


        #endregion

        #region Methods

        /// <summary>
        /// The point goes to the current clip only when both the viewer and a clip exist; otherwise
        /// the event is ignored.
        /// </summary>
        public void MouseDown(Point p)
        {
            if (null != this.DVDViewer && null != this.DVDViewer.DVDClip)
            {
                this.DVDViewer.DVDClip.MouseDown(p);
            }
        }

        public void MouseMove(Point p)
        {
            if (null != this.DVDViewer && null != this.DVDViewer.DVDClip)
            {
                this.DVDViewer.DVDClip.MouseMove(p);
            }
        }

        /// <summary>
        /// Every visible slide is marked inactive, and the playlist handler is removed so later
        /// playlist changes no longer reach this object.
        /// </summary>
        public void Close()
        {
            this.SelectedDVDClipSlides = null;

            foreach (IRVDisplaySlide clip in this.DVDClipSlidesCollection)
            {
                clip.IsActive = false;
            }

            if (null != this.DVDPlaylistDocument.DefaultPlaylist)
            {
                this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems.CollectionChanged -= PlaylistItems_CollectionChanged;
            }
        }

        /// <summary>
        /// Receives the new slides in visible-list order, one for each selected clip.
        /// </summary>
        public event Action<IEnumerable<IRVDisplaySlide>> DVDClipSlideAdded;

        #endregion
        /// <summary>
        /// Add appends each new item's slide and Remove drops each old item's slide if it is shown.
        /// Reset rebuilds the whole list. Other actions, such as Move or Replace, leave the visible
        /// list unchanged. The playlist document is saved after every notification, whatever its
        /// action.
        /// </summary>
        private void PlaylistItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    {
                        foreach (RVSlidePlaylistItem item in e.NewItems)
                        {
                            IRVDisplaySlide slide = item.SlideItem;
                            this.DVDClipSlidesCollection.Add(slide);
                        }
                        break;
                    }
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    {
                        foreach (RVSlidePlaylistItem item in e.OldItems)
                        {
                            IRVDisplaySlide slide = item.SlideItem;
                            if (this.DVDClipSlidesCollection.Contains(slide))
                            {
                                this.DVDClipSlidesCollection.Remove(slide);
                            }
                        }
                        break;
                    }
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    {
                        this.LoadPlayListItems();
                        break;
                    }
            }
            
            RVPlaylistDocument.Save(RVPlaylistDocumentType.DVD);
        }

        /// <summary>
        /// CurrentDVDID is read once, so every item is compared against the same disc id. Unless
        /// all clips are shown, only slides whose clip exists and belongs to that disc are kept.
        /// Without a default playlist, the visible list is left untouched.
        /// </summary>
        public void LoadPlayListItems()
        {
            if (null != this.DVDPlaylistDocument.DefaultPlaylist)
            {
                long currentDVDid = RVDVD.CurrentDVDID;

                List<IRVDisplaySlide> dvdClipSlides = new List<IRVDisplaySlide>();

                foreach (RVSlidePlaylistItem item in this.DVDPlaylistDocument.DefaultPlaylist.PlaylistItems)
                {
                    IRVDisplaySlide clip = item.SlideItem;
                    if (this.ShowAllClips)
                    {
                        dvdClipSlides.Add(clip);
                    }
                    else
                    {
                        var dvdClip = RVDVDHelper.GetDvdClip(clip);

                        if (null != dvdClip && (dvdClip.DvdId == currentDVDid))
                        {
                            dvdClipSlides.Add(clip);
                        }
                    }
                }

                //Clear the collection before populating it
                this.DVDClipSlidesCollection.Clear();
                this.DVDClipSlidesCollection.AddRange(dvdClipSlides);
            }
        }

        /// <summary>
        /// Both arguments are ignored; the rebuild reads the current disc id itself.
        /// </summary>
        void _DVDPlayer_DiscChanged(bool arg1, long dvdId)
        {
            this.LoadPlayListItems();
        }

        /// <summary>
        /// The Conditional attribute removes calls to this method from builds without DEBUG. The
        /// check looks the name up among the properties TypeDescriptor reports for this object.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {

            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = "Invalid property name: " + propertyName;

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps the null check and the call on the same value,
            // even if a handler is removed in between.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        #region ICommandSink Members

        /// <summary>
        /// Both ICommandSink members forward to the sink holding the registrations made in
        /// RegisterCommands.
        /// </summary>
        public bool CanExecuteCommand(System.Windows.Input.ICommand command, object parameter, out bool handled)
        {
            return _CommandSink.CanExecuteCommand(command, parameter, out handled);
        }

        public void ExecuteCommand(System.Windows.Input.ICommand command, object parameter, out bool handled)
        {
            _CommandSink.ExecuteCommand(command, parameter, out handled);
        }
        #endregion
    }
}
