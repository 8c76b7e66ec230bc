using ProPresenter.BO.Common.Preferences;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Represent a document slide library to keep existing presentation refereence to avoid loading the presentation again if its inside the library. Its encapsule all action to manipulate this library.
    /// </summary>
    internal class RVPresentationLibrary
    {
        #region Members

        private object _lock = new object();

        /// <summary>
        /// Lists of loaded presentation
        /// </summary>
        private Dictionary<String, WeakReference> _loadedPresentations = new Dictionary<String, WeakReference>();

        private ObservableCollection<RVPresentation> _dirtyPresentation = new ObservableCollection<RVPresentation>();

        /// <summary>
        /// Contains all dirty presentation inside the library
        /// </summary>
        public ObservableCollection<RVPresentation> DirtyPresentation
        {
            get { return _dirtyPresentation; }
            set { _dirtyPresentation = value; }
        }

        private RVLibraryFolder _libraryFolder;

        #endregion

        #region Public Methods

        /// <summary>
        /// Constructor with library folder.
        /// </summary>
        /// <param name="libraryFolder">selected library folder to store presentation.</param>
        public RVPresentationLibrary(RVLibraryFolder libraryFolder)
        {
            _libraryFolder = libraryFolder;
        }

        /// <summary>
        /// Fetch the presentatio from the specified path, and returns from the loaded library if already exists.
        /// </summary>
        /// <param name="presentationPath">presentation path to fetch.</param>
        /// <returns>an RVPresentation instance from a file.</returns>
        public RVPresentation FetchPresentation(String presentationPath)
        {
            RVPresentation returnDocument = null;

            // Keys are trimmed and lower-cased, so paths differing only in case or outer spaces
            // share one cache entry; every lookup and insert must normalize the same way.
            String path = presentationPath.Trim().ToLower();

            lock (_lock)
            {
                // A key whose target was collected is dropped here, so the load below runs again.
                if (_loadedPresentations.ContainsKey(path))
                {
                    returnDocument = _loadedPresentations[path].Target as RVPresentation;
                    if (returnDocument == null)
                    {
                        _loadedPresentations.Remove(path);
                    }
                }
            }
            if (returnDocument == null)
            {
                // Loading runs outside the lock, so two threads can both load the same path; the
                // check below keeps whichever copy was cached first.
                returnDocument = RVPresentation.Load(presentationPath);
                lock (_lock)
                {
                    // Another thread may have cached a live instance while this one was loading;
                    // that entry is kept and this call returns its own separate copy, which is not
                    // subscribed.
                    if (!_loadedPresentations.ContainsKey(path)
                        || !(_loadedPresentations[path].Target is RVPresentation))
                    {
                        if (returnDocument != null)
                        {
                            returnDocument.PropertyChanged += PresentationDocument_PropertyChanged;
                        }
                        if (returnDocument != null)
                        {
                            // Held weakly so the cache never keeps a presentation alive; a null
                            // load result is never cached.
                            _loadedPresentations[path] = new WeakReference(returnDocument);
                        }
                    }
                }
            }
            return returnDocument;
        }

        /// <summary>
        /// Occured when the IsDirty properties changed for a presentation inside the library. Store the modified presentaino inside collection.
        /// </summary>
        /// <param name="sender">document</param>
        /// <param name="e">property changed event args.</param>
        private void PresentationDocument_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RVPresentation document = sender as RVPresentation;

            switch (e.PropertyName)
            {
                case "IsDirty":
                    // Duplicate IsDirty notifications with the value true add the same document
                    // more than once, and Remove takes out only one copy.
                    lock (_lock)
                    {
                        if (document.IsDirty)
                        {
                            DirtyPresentation.Add(document);
                        }
                        else
                        {
                            DirtyPresentation.Remove(document);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Determine if presentation already exists inside library.
        /// </summary>
        /// <param name="presentationPath">presentation path.</param>
        /// <returns>true if presentation already loaded, otherwise false.</returns>
        public bool IsPresentationPreFetched(String presentationPath)
        {
            bool isLoaded = false;
            lock (_lock)
            {
                // Same normalization as FetchPresentation, so a path with different case still
                // counts as fetched.
                String sPath = presentationPath.Trim().ToLower();
                if (_loadedPresentations.ContainsKey(sPath))
                {
                    WeakReference weakRef = _loadedPresentations[sPath];
                    RVPresentation document = weakRef.Target as RVPresentation;

                    // A collected target counts as not loaded, but the stale key stays until the
                    // next fetch or add.
                    if (document == null)
                    {
                        isLoaded = false;
                    }
                    else
                    {
                        isLoaded = true;
                    }
                }
            }
            return isLoaded;
        }

        /// <summary>
        /// Adding presentation manually from the outside of this scope.
        /// </summary>
        /// <param name="presentation">presentation object to add into library.</param>
        public void AddPreFetchPresentation(RVPresentation presentation)
        {
            lock (_lock)
            {
                // Throws if presentation or its path is null; the null check further down comes
                // after this dereference.
                String sPath = presentation.PresentationPath.Trim().ToLower();
                if (_loadedPresentations.ContainsKey(sPath))
                {
                    // Unsubscribes before re-adding so the handler is attached once, not once per
                    // call.
                    presentation.PropertyChanged -= PresentationDocument_PropertyChanged;
                    _loadedPresentations.Remove(sPath);
                }
                // Finds the same instance cached under an older key, as after a rename, so it is
                // not listed twice.
                String findKey = _loadedPresentations.Where(keypair => keypair.Value.Target == presentation).Select(keypair => keypair.Key).FirstOrDefault();
                if (findKey != null && findKey != string.Empty)
                {
                    if (_loadedPresentations.ContainsKey(findKey))
                    {
                        presentation.PropertyChanged -= PresentationDocument_PropertyChanged;
                        _loadedPresentations.Remove(findKey);
                    }
                }
                // Both possible duplicates were removed above, so Add cannot hit an existing key.
                _loadedPresentations.Add(sPath, new WeakReference(presentation));
                if (presentation != null)
                {
                    presentation.PropertyChanged += PresentationDocument_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Removing presentation manually from the outside of this scope.
        /// </summary>
        /// <param name="presentation">presentation object to remove into library.</param>
        public void RemovePreFetchPresentation(RVPresentation presentation)
        {
            lock (_lock)
            {
                String sPath = presentation.PresentationPath.Trim().ToLower();
                if (_loadedPresentations.ContainsKey(sPath))
                {
                    _loadedPresentations.Remove(sPath);
                }
                presentation.PropertyChanged -= PresentationDocument_PropertyChanged;
                // Also drops it from the dirty list, because it no longer raises IsDirty into this
                // library.
                _dirtyPresentation.Remove(presentation);
            }
        }

        #endregion
    }
}
