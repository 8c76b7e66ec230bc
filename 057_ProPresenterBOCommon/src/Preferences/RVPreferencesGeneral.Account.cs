using System;
using System.IO;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media.Imaging;

namespace ProPresenter.BO.Common.Preferences
{
    /// <summary>
    /// The general preferences of the song service sign-in, the data locations, the cloud library
    /// folders, the logo, the selected group label and the preferences' revert button.
    /// </summary>
    public partial class RVPreferencesGeneral
    {
        private RVObservableCollection<RVCloudLibraryFolder> _cloudLibraryFolders;
        private bool _revertButtonVisible;

        [DataMember]
        public bool IsSongSelectLogin { get; set; }

        [DataMember]
        public string SongSelectToken { get; set; }

        [DataMember]
        public string SongSelectTokenSecret { get; set; }

        [DataMember]
        public string SongSelectVerifier { get; set; }

        [DataMember]
        public RVUserDataOptions AppDataType { get; set; }

        [DataMember]
        public string AppDataPath { get; set; }

        [DataMember]
        public RVUserDataOptions MediaRepositoryType { get; set; }

        [DataMember]
        public bool DisableCrashReport { get; set; }

        [DataMember]
        public int MaxColumn { get; set; }

        [DataMember]
        public RVCCLIDisplayPosition RALVAVIADisplayPosition { get; set; }

        [DataMember]
        public RVColoredLabel SelectedGroupLabelColoredLabel { get; private set; }

        public void SetSelectedGroupLabelColoredLabel(RVColoredLabel label)
        {
            SelectedGroupLabelColoredLabel = label;
            OnPropertyChanged("SelectedGroupLabelColoredLabel");
        }

        /// <summary>The cloud libraries of the signed-in account, as last read from the service.</summary>
        public RVObservableCollection<RVCloudLibraryFolder> CloudLibraryFolders
        {
            get { return _cloudLibraryFolders; }
            set { _cloudLibraryFolders = value; OnPropertyChanged("CloudLibraryFolders"); }
        }

        /// <summary>Shown once preferences were changed since the backup the revert button restores.</summary>
        public Visibility RevertButtonVisibility
        {
            // Kept as a flag, so that loading the preferences needs no WPF assembly.
            get { return _revertButtonVisible ? Visibility.Visible : Visibility.Collapsed; }
            set { _revertButtonVisible = value == Visibility.Visible; OnPropertyChanged("RevertButtonVisibility"); }
        }

        /// <summary>The logo image at LogoPath; null without a logo file.</summary>
        public BitmapImage LogoBitmap
        {
            get
            {
                if (string.IsNullOrEmpty(LogoPath) || !File.Exists(LogoPath))
                    return null;
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.CacheOption = BitmapCacheOption.OnLoad;
                bitmap.UriSource = new Uri(LogoPath, UriKind.Absolute);
                bitmap.EndInit();
                return bitmap;
            }
        }

        /// <summary>Tells listeners that the library folders changed inside the collection.</summary>
        public void NotifyLibraryCollectionChanged()
        {
            OnPropertyChanged("LibraryFolders");
        }
    }
}
