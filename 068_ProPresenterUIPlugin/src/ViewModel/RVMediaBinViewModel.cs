/*
 * Backs the media bin view: the screen preview brush, item count text, sort selection, selected
 * playlist, the active media item and the background transition. The constructor subscribes to
 * display preference changes so the brush follows the configured screen color. Setting the active
 * item moves the IsActive flag from the old item to the new one, and SetActiveMedia decides
 * whether bindings hear about it. Assigning a new transition also publishes it to
 * TransitionManager as the background transition.
 */
using ProPresenter.BO.Session;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Windows.Input;

using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine;
using ProPresenter.Common.WpfHelpers;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.Tools;
using ProPresenter.Common;
using ProPresenter.UI.SlideEditor;
using ProPresenter.UI.PCO;



namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVMediaBinViewModel : INotifyPropertyChanged
    {

        private IRVPlaylistItem _activeMedia;
        private Brush _screenbrush;
        private string _itemsCountString;
        private bool _isMediaBinExpanded;
        private double _transitionDuration = 0;
        private TransitionData _transitionData = null;

        private EffectType _selectedTransitionType;
        private RVPlaylist _selectedPlaylist;
        private List<String> _sortmethods;

        private int _selectedsortmethodid;

        /// <summary>
        /// The brush and the ScreenColor subscription are set up only when display preferences
        /// exist; otherwise ScreenBrush stays null.
        /// </summary>
        public RVMediaBinViewModel()
        {
            RVPreferences preference = RVPreferences.GetInstance();

            if (preference.Display != null)
            {
                preference.Display.PropertyChanged += new PropertyChangedEventHandler(Display_PropertyChanged);
                ScreenBrush = new SolidColorBrush(preference.Display.ScreenColor);
            }

        }

        void Display_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A new brush is built from the current color, and the ScreenBrush setter raises
                // the change so bindings pick it up.
                case "ScreenColor":
                    RVPreferences preference = RVPreferences.GetInstance();
                    if (preference.Display != null)
                    {
                        ScreenBrush = new SolidColorBrush(preference.Display.ScreenColor);
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Static, so one command object serves all instances.
        /// </summary>
        public static RoutedCommand SortByCommand = new RoutedCommand();


        public string ColumnToHideData
        {
            get;
            set;
        }

        public List<String> SortMethods
        {
            get { return _sortmethods; }
        }

        public int SelectedSortMethodId
        {
            get
            {
                return _selectedsortmethodid;
            }
            set
            {
                // Notifies only on an actual change, so setting the same index again raises
                // nothing.
                if (_selectedsortmethodid != value)
                {
                    _selectedsortmethodid = value;
                    OnPropertyChanged("SelectedSortMethodId");
                }
            }
        }

        public RVPlaylist SelectedPlaylist
        {
            get { return _selectedPlaylist; }
            // Unlike the sort index, this raises SelectedPlaylist on every assignment, even when
            // the playlist is the same.
            set
            {
                _selectedPlaylist = value;
                OnPropertyChanged("SelectedPlaylist");
            }
        }

        public IRVPlaylistItem ActiveMedia
        {
            get { return _activeMedia; }
            // Raises no notification itself. Passing the same reference changes nothing. Otherwise
            // the old item is marked inactive before the new one is marked active, and a null on
            // either side is skipped.
            private set
            {
                if (_activeMedia != value)
                {
                    if (_activeMedia != null)
                    {
                        _activeMedia.IsActive = false;
                    }

                    _activeMedia = value;

                    if (_activeMedia != null)
                    {
                        _activeMedia.IsActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// With trigger false the IsActive flags still move but bindings are not told. With trigger
        /// true, ActiveMedia is raised even when the same item was passed and nothing changed.
        /// </summary>
        public void SetActiveMedia(IRVPlaylistItem mediaItem, Boolean trigger)
        {
            this.ActiveMedia = mediaItem;
            if (trigger)
            {
                OnPropertyChanged("ActiveMedia");
            }
        }

        public Brush ScreenBrush
        {
            get { return _screenbrush; }
            // Always notifies, so each new brush built after a ScreenColor change reaches
            // bindings.
            set
            {
                _screenbrush = value;
                OnPropertyChanged("ScreenBrush");
            }
        }

        public string ItemsCountString
        {
            get { return _itemsCountString; }
            set
            {
                _itemsCountString = value;
                OnPropertyChanged("ItemsCountString");
            }
        }

        public bool IsMediaBinVerticallyExpanded
        {
            get { return _isMediaBinExpanded; }
            set
            {
                _isMediaBinExpanded = value;
                OnPropertyChanged("IsMediaBinVerticallyExpanded");
                RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
            }
        }

        /// <summary>
        /// Transition Data 
        /// </summary>
        public double TransitionDuration
        {
            get
            {
                return _transitionDuration;
            }
            // Kept apart from TransitionData.Duration; in this class, setting one does not change
            // the other.
            set
            {
                if (_transitionDuration != value)
                {
                    _transitionDuration = value;
                    this.OnPropertyChanged("TransitionDuration");
                }
            }
        }

        public TransitionData TransitionData
        {
            get
            {
                // The default targets the media bin, with no effect and a duration of 1. Unlike an
                // assigned value, it is not sent to TransitionManager and raises no notification.
                if (_transitionData == null)
                {
                    _transitionData = new TransitionData(EffectType.None);
                    _transitionData.TransitionTarget = EffectTarget.mediabin;
                    _transitionData.Duration = 1;
                }
                return _transitionData;
            }

            set
            {
                // Compared by reference, so reassigning the same object neither republishes it nor
                // notifies. A different object, null included, goes to
                // TransitionManager.BackgroundTransitionData before bindings are told.
                if (_transitionData != value)
                {
                    _transitionData = value;
                    TransitionManager.BackgroundTransitionData = value;
                    this.OnPropertyChanged("TransitionData");
                }
            }
        }


        public EffectType SelectedTransitionType
        {
            get
            {
                return _selectedTransitionType;
            }
            set
            {
                if (_selectedTransitionType != value)
                {
                    _selectedTransitionType = value;
                    this.OnPropertyChanged("SelectedTransitionType");
                }
            }
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is attached.
            if (this.PropertyChanged != null)
            {
                PropertyChangedEventArgs pcea = new PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, pcea);

            }
        }
        #endregion
    }

    public class RVMediaPlayListItemComparer
    {
    }
}
