/*
 * Pairs a local library with a chosen entry in a list of cloud libraries and tracks whether that
 * choice has changed. Each instance gets its own Guid. Every change that marks it dirty passes
 * that Guid to the RefreshCloudLibraries callback supplied by the owner, so the owner can tell
 * which item changed. The selected index also keeps its previous value and the value given at
 * construction, and callers can read both.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.UI.Common;
using ProPresenter.UI.Tools;
using ProPresenter.Utilities;

namespace ProPresenter.UI.Plugin
{
    public class CloudLibraryItem : INotifyPropertyChanged
    {
        private string locallibrary;
        private int selectedcloudlibraryindex, initialselectedcloudlibraryindex, previousselectedcloudlibraryindex;
        private ObservableCollection<AccountCloudLibrariesItem> cloudfolderlist;
        private bool isdirty;
        private Guid indexid;
        private int cloudlibraryid;
        private Guid locallibraryid;
        public Action<Guid> RefreshCloudLibraries;

        public event PropertyChangedEventHandler PropertyChanged;

        public CloudLibraryItem(Action<Guid> RefreshCloudLibraries,int Initialselectedcloudlibraryindex)
        {  
            this.RefreshCloudLibraries = RefreshCloudLibraries;
            // The Guid must be assigned before the negative-index branch below, because that
            // branch already passes it to the callback.
            this.indexid = Guid.NewGuid();
            this.isdirty = false;
            // A negative starting index means no cloud library is chosen yet. All three indexes
            // fall to 0, the item starts dirty, and the callback fires before the constructor
            // returns. Example: -1 gives indexes 0, 0, 0 with IsDirty true; 2 gives 2, 2, 2 with
            // IsDirty false and no callback.
            if (Initialselectedcloudlibraryindex < 0)
            {
                this.isdirty = true;
                initialselectedcloudlibraryindex = 0;
                selectedcloudlibraryindex = 0;
                previousselectedcloudlibraryindex = 0;
                RefreshCloudLibraries.Invoke(this.indexid);
            }
            else
            {
                initialselectedcloudlibraryindex = Initialselectedcloudlibraryindex;
                selectedcloudlibraryindex = Initialselectedcloudlibraryindex;
                previousselectedcloudlibraryindex = Initialselectedcloudlibraryindex;
            }
                
        }

        public int CloudLibraryId
        {
            get {return cloudlibraryid; }
            set { cloudlibraryid = value; }
        }
     
        public Guid LocalLibraryId
        {
            get { return locallibraryid; }
            set { locallibraryid = value; }
        }
        
        public Guid IndexId
        {
            get { return this.indexid; }
        }
        /// <summary>
        /// Unlike most properties here, replacing the list raises PropertyChanged, so a bound list
        /// control picks up the new collection.
        /// </summary>
        public ObservableCollection<AccountCloudLibrariesItem> CloudFolderList
        {
            get { return cloudfolderlist; }
            set
            {
                cloudfolderlist = value;
                OnPropertyChanged("CloudFolderList");
            }
        }

        /// <summary>
        /// Set to true by the constructor's negative-index path and by any real change of
        /// selection; it goes back to false only when a caller assigns it.
        /// </summary>
        public bool IsDirty
        {
            get { return this.isdirty; }
            set { this.isdirty = value; }
        }
        public string LocalLibraryName
        {
            get {return locallibrary;}
            set { locallibrary = value; }
        }
        public int PerivousSelectedCloudLibraryIndex
        {
            get { return this.previousselectedcloudlibraryindex; }
            set { this.previousselectedcloudlibraryindex = value; }
        }
        public int InitialSelectedCloudLibraryIndex
        {
            get { return initialselectedcloudlibraryindex; }
            set { initialselectedcloudlibraryindex = value; }
        }
        public int SelectedCloudLibraryIndex
        {
            get { return selectedcloudlibraryindex; }
            set
            {
                // The old value is saved before the new one is written so the comparison below can
                // detect a real change. Setting the same index again still overwrites the previous
                // index with the current one, but it only raises PropertyChanged. Example: going
                // from 1 to 3 leaves the previous index at 1, sets IsDirty and calls the callback
                // with IndexId before the notification.
                previousselectedcloudlibraryindex = selectedcloudlibraryindex;
                selectedcloudlibraryindex = value;
                if(previousselectedcloudlibraryindex != selectedcloudlibraryindex)
                {
                    this.IsDirty = true;
                    RefreshCloudLibraries.Invoke(this.IndexId);
                }
                OnPropertyChanged("SelectedCloudLibraryIndex");
            }
        }
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
    }
}
