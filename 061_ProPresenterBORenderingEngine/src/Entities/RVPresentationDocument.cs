/*
 * Keeps the presentation library for the selected library folder. It holds an observable list of
 * presentation summaries, which a background worker fills by scanning the folder and a
 * FileSystemWatcher then keeps in step with disk, plus one library object per folder that tracks
 * loaded and dirty presentations. The first read of PresentationInfoCollection while nothing is
 * loaded prepares the folder and starts that load, and a change of the selected-folder preference
 * restarts it. Adding, removing, saving and exporting go through these structures, pausing the
 * watcher around the class's own file writes. Import turns pro files, text, song sheets, usr
 * files, zip bundles and PowerPoint decks into presentations.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Documents;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ProPresenter.BO.Common;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Importers;
using ProPresenter.BO.RenderingEngine.Entities.Interface;
using ProPresenter.BO.RenderingEngine.Entities.Resources;
using ProPresenter.BO.RenderingEngine.Entities.Type;
using ProPresenter.Common;
using ProPresenter.Model;
using Application = System.Windows.Application;
using Color = System.Drawing.Color;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// Every member is static, so this state is shared by the UI thread, the loader worker, its
    /// Parallel.ForEach iterations and the FileSystemWatcher callbacks. Most changes to the summary
    /// collection are sent to the UI dispatcher, and enumerations lock the collection object
    /// itself.
    /// </summary>
    public static class RVPresentationDocument
    {
        #region Private Variables
        /// <summary>
        /// The loader currently running, or null once a load has completed. DoWork reads its folder
        /// path from WorkerData[0] and its CancellationPending flag through this field rather than
        /// through the sender, so the field must point at the running worker.
        /// </summary>
        private static RVBackgroundWorker _backgroundWorker;
        /// <summary>
        /// Summaries of the presentations found in the selected library folder. The collection
        /// object doubles as the lock for snapshots and enumerations. Removing an item makes the
        /// CollectionChanged handler call Remove on it. Clear and replacement by index do not,
        /// since only the Remove action is handled.
        /// </summary>
        private static RVObservableCollection<RVPresentationInfo>
             _PresentationInfoCollection;
        /// <summary>
        /// Library objects keyed by library folder, created on demand by CurrentLibrary,
        /// FetchPresentation and the loaded-presentation helpers. A presentation fetched through
        /// several folders with the same path is registered in each of them, which is why
        /// UnsavedPresentations removes duplicates.
        /// </summary>
        private static ConcurrentDictionary<RVLibraryFolder, RVPresentationLibrary>
             _PresentationLibraries;
        /// <summary>
        /// Serialises the check-then-create step on _PresentationLibraries, so two threads asking
        /// for the same folder end up with one library object.
        /// </summary>
        private static object _PresentationLibrariesLock;
        /// <summary>
        /// Watcher on the loaded folder for PRO6 files. DoWork disposes it before scanning and
        /// creates a new one afterwards. SwitchLibraryWatch pauses it while this class writes or
        /// deletes files, so those changes don't come back as events.
        /// </summary>
        private static FileSystemWatcher _libraryWatcher;
        private static string _libraryPath;
        /// <summary>
        /// Answer text from the duplicate prompt. AddPresentation looks for "ApplyAll", "AddNew"
        /// and "Overwrite" in it by substring. While _applyAll is set the prompt is skipped, and
        /// the answer stored here is reused for every later duplicate.
        /// </summary>
        private static string _dialogueResult;
        #endregion
        #region Public Properties
        public static bool LibraryReloading { get; set; }
        /// <summary>
        /// Stays NotLoaded until a load starts. RunLoadPresentationWorker sets LoadingLibrary and
        /// the worker's completion handler sets LibraryLoaded. The collection getter starts a load
        /// only in the NotLoaded state, so a second read during loading does not start another one.
        /// </summary>
        public static RVLibraryLoaderStatus LibraryLoaderStatus
        {
            get;
            private set;
        }
        /// <summary>
        /// The first read in the NotLoaded state runs the folder checks of SetupLibraryForLoading
        /// and starts the library load. The static constructor subscribes through this getter as
        /// well. Much of the code below uses the field _PresentationInfoCollection instead, and
        /// that does not trigger a load.
        /// </summary>
        public static RVObservableCollection<RVPresentationInfo>
             PresentationInfoCollection
        {
            get
            {
                // here we want to load content, as this is first access and we arent in midst of loading.
                if (LibraryLoaderStatus == RVLibraryLoaderStatus.NotLoaded)
                {
                    // Make sure Library exists.
                    SetupLibraryForLoading();
                    // Load Library
                    Load();
                }
                return _PresentationInfoCollection;
            }
        }

        /// <summary>
        /// Makes sure a library folder exists before loading. When the selected folder is missing
        /// it tries to create it. If that throws, the default folder is selected instead, reusing a
        /// LibraryFolders entry with the same Location or adding the default one, and its directory
        /// is created. An exception from that second CreateDirectory is not caught and reaches
        /// whoever read PresentationInfoCollection.
        /// </summary>
        private static void SetupLibraryForLoading()
        {
            RVPreferencesGeneral generalPrefs
                        = RVPreferencesGeneral.GetInstance();

            if (!Directory.Exists(generalPrefs.SelectedLibraryFolder.Location))
            {
                // Set to true only when the selected folder was created; despite its name it
                // describes the selected folder, not the default one.
                bool defaultLibraryFolderExists = false;

                //Try to create a new directory
                try
                {
                    // Any exception from creating the selected folder, such as a missing drive or
                    // denied access, is swallowed by the empty catch and leads to the fallback
                    // below.
                    Directory.CreateDirectory(generalPrefs.SelectedLibraryFolder.Location);

                    //If directory has been successfully created, we don't have to set a
                    //Selected library folder at all
                    defaultLibraryFolderExists = true;
                }
                catch { }

                //If the selected library folder couldn't be created, fall back to the default one
                if (!defaultLibraryFolderExists)
                {
                    // Matched by Location string rather than by reference, so an entry equal to
                    // the default folder is reused instead of being added a second time.
                    RVLibraryFolder defaultFolder =
                        generalPrefs.LibraryFolders.Where( folder => 
                            folder.Location == generalPrefs.DefaultLibraryFolder.Location ).FirstOrDefault();

                    if (defaultFolder == null)
                    {
                        defaultFolder = generalPrefs.DefaultLibraryFolder;
                        generalPrefs.LibraryFolders.Add(defaultFolder);
                    }

                    generalPrefs.SetSelectedLibraryFolder(defaultFolder);

                    if (!Directory.Exists(defaultFolder.Location))
                    {
                        Directory.CreateDirectory(defaultFolder.Location);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the library object for the currently selected folder, creating it on first use.
        /// Only the creation is under the lock; the final read relies on ConcurrentDictionary.
        /// Nothing in this class removes entries, so an entry once created stays.
        /// </summary>
        internal static RVPresentationLibrary CurrentLibrary
        {
            get
            {
                RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();

                lock (_PresentationLibrariesLock)
                {
                    if (!_PresentationLibraries.ContainsKey(prefs.SelectedLibraryFolder))
                    {
                        _PresentationLibraries[prefs.SelectedLibraryFolder]
                                    = new RVPresentationLibrary(prefs.SelectedLibraryFolder);
                    }
                }
                return _PresentationLibraries[prefs.SelectedLibraryFolder];
            }
        }

        /// <summary>
        /// Builds a new collection on every read from the dirty presentations of all library
        /// objects. A presentation shared by several library objects appears once because of the
        /// Contains check. Changing the returned collection does not affect the libraries.
        /// </summary>
        public static RVObservableCollection<IRVPresentation> UnsavedPresentations
        {

            get
            {
                RVObservableCollection<IRVPresentation> unsavedPresentations = new RVObservableCollection<IRVPresentation>();

                foreach (RVPresentationLibrary lib in _PresentationLibraries.Values)
                {
                    foreach (IRVPresentation rvp in lib.DirtyPresentation)
                    {
                        if (!unsavedPresentations.Contains(rvp))
                        {
                            unsavedPresentations.Add(rvp);
                        }
                    }
                }
                return unsavedPresentations;
            }
        }

        public static bool DisableCues { get; set; }
        /// <summary>
        /// Set when the duplicate prompt is answered with the apply-to-all choice. While true,
        /// AddPresentation reuses the previous DialogueResult without asking. Within this class
        /// only the static constructor sets it to false, so resetting it is up to callers.
        /// </summary>
        public static bool ApplyAll
        { 
            get
            { 
                return _applyAll; 
            }

            set
            { 
                _applyAll = value; 
            }

        }
        /// <summary>
        /// The last answer of the duplicate prompt. AddPresentation writes the backing field
        /// directly, so this setter is how other code can preset or clear the answer.
        /// </summary>
        public static string DialogueResult
        {
            get
            {
                return _dialogueResult;
            }

            set
            {
                _dialogueResult = value;
            }

        }


        #endregion
        #region Private Variables
        private static bool _applyAll = false;
        #endregion
        #region Events
        /// <summary>
        /// Raised by the loader's completion handler after LibraryLoaderStatus becomes
        /// LibraryLoaded and before the worker is disposed. A worker cancelled by LoadPresentations
        /// doesn't raise it; the replacement load does.
        /// </summary>
        public static event Action LibraryLoaded;

        #endregion
        #region RVPresentationInfo Collection Management
        #region .ctor
        /// <summary>
        /// Creates the shared objects before anything else touches them. The subscription comes
        /// last because it goes through the PresentationInfoCollection getter, which can start a
        /// load that uses the collection.
        /// </summary>
        static RVPresentationDocument()
        {
            _PresentationInfoCollection = new RVObservableCollection<RVPresentationInfo>();
            _PresentationLibraries = new ConcurrentDictionary<RVLibraryFolder, RVPresentationLibrary>();
            _PresentationLibrariesLock = new object();
            _libraryWatcher = null;
            _dialogueResult = string.Empty;
            _applyAll = false;
            PresentationInfoCollection.CollectionChanged += PresentationInfoCollection_CollectionChanged;
        }

        #endregion
        #region PresentationInfo Collection Changed
        /// <summary>
        /// Handles only the Remove action, calling Remove on each removed summary. Clear raises
        /// Reset and assignment by index raises Replace, so neither of them calls Remove on the
        /// items that leave the collection. RemovePresentationInfo unsubscribes around its own
        /// removal, so Remove is not called there either.
        /// </summary>
        private static void PresentationInfoCollection_CollectionChanged( object sender ,
             System.Collections.Specialized.NotifyCollectionChangedEventArgs e )
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    {
                        // For a Remove action OldItems holds the removed entries; the type check
                        // skips anything that isn't a summary.
                        foreach (object item in e.OldItems)
                        {
                            if (item is RVPresentationInfo)
                            {
                                (item as RVPresentationInfo).Remove();
                            }
                        }

                        break;
                    }
            }
        }

        #endregion
        #region Contains Presentation
        /// <summary>
        /// Exact, case-sensitive name test. The collection is copied under its lock and the copy is
        /// searched, so the lock is held only for the copy and the collection may change during the
        /// search. A copy that throws is retried until one succeeds. A summary with a null Name
        /// makes Equals throw.
        /// </summary>
        public static bool ContainsPresentation(string presentationName)
        {
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.Name.Equals(presentationName))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Case-sensitive substring test over the same kind of snapshot: "Song" matches a
        /// presentation named "My Song 2". The argument must not be null, since string.Contains
        /// throws on null. An empty string matches as soon as the library holds one summary.
        /// </summary>
        public static bool MayContainPresentation(string presentationName)
        {
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.Name.Contains(presentationName))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Contains Author
        /// <summary>
        /// Exact, case-sensitive author test; a null author returns false before any copying. Each
        /// summary's Author must be non-null, or Equals throws while scanning.
        /// </summary>
        public static bool ContainsAuthor(string authorName)
        {
            if (authorName == null)
            {
                return false;
            }
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.Author.Equals(authorName))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Substring version of ContainsAuthor: "Smith" matches an author of "John Smith". An empty
        /// author matches as soon as one summary exists.
        /// </summary>
        public static bool MayContainAuthor(string authorName)
        {
            if (authorName == null)
            {
                return false;
            }
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.Author.Contains(authorName))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Equals Copyright number
        public static bool EqualsCopyrightNumber(string copyrightNumber)
        {
            if (copyrightNumber == null)
            {
                return false;
            }
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.CopyrightNumber.Equals(copyrightNumber))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        public static bool EqualsCopyrightYear(string copyrightYear)
        {
            if (copyrightYear == null)
            {
                return false;
            }
            bool result = false;
            List<RVPresentationInfo> presentationInfoArray = null;
            while (presentationInfoArray == null)
            {
                try
                {
                    lock (_PresentationInfoCollection)
                    {
                        presentationInfoArray
                             = new List<RVPresentationInfo>(_PresentationInfoCollection);
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }
            if (presentationInfoArray != null)
            {
                foreach (RVPresentationInfo presentationInfo in presentationInfoArray)
                {
                    if (presentationInfo.CopyrightYear.Equals(copyrightYear))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Get Presentation
        /// <summary>
        /// Returns the presentation of the first summary whose Name equals the argument exactly and
        /// case-sensitively, or null. Unlike the Contains methods it enumerates the live collection
        /// while holding its lock. Reading PresentationInfoCollection here can start a load if none
        /// has happened yet.
        /// </summary>
        public static IRVPresentation GetPresentation(string presentationName)
        {
            IRVPresentation result = null;
            lock (_PresentationInfoCollection)
            {
                foreach (RVPresentationInfo presentationInfo in PresentationInfoCollection)
                {
                    if (presentationInfo.Name.Equals(presentationName))
                    {
                        result = presentationInfo.Presentation;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Get Presentation Info
        /// <summary>
        /// Case-insensitive lookup by name with the invariant culture: "amazing grace" finds
        /// "Amazing Grace". Null or empty names return null without locking. Null entries are
        /// skipped, and the ToArray copy is iterated inside the lock. Validate and the watcher
        /// handlers rely on this lookup.
        /// </summary>
        public static RVPresentationInfo GetPresentationInfo(string presentationName)
        {
            RVPresentationInfo result = null;
            if (string.IsNullOrEmpty(presentationName))
            {
                return result;
            }
            lock (_PresentationInfoCollection)
            {
                foreach (RVPresentationInfo presentationInfo in
                    PresentationInfoCollection.ToArray())
                {
                    if ((null != presentationInfo) &&
                         presentationInfo.Name.Equals(presentationName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result = presentationInfo;
                        break;
                    }
                }
            }
            return result;
        }
        #endregion
        #region Validate
        /// <summary>
        /// Turns a proposed name into one usable as a file name and not yet in the library. A blank
        /// name becomes the localised NewPresentation resource and each invalid file-name character
        /// becomes '_'. Then the bare name, "name 1", "name 2" and so on are tried until
        /// GetPresentationInfo finds no match. Only names in the summary collection are checked,
        /// not files on disk.
        /// </summary>
        public static string Validate(string presentationName)
        {
            // Lets make sure that our name and path are valid first (blank 
            // names and invalid characters)
            if (string.IsNullOrEmpty(presentationName) ||
                 presentationName.Trim().Equals(string.Empty))
            {
                presentationName =
                     RVEntitiesResource.ResourceManager.GetObject("NewPresentation",
                     Thread.CurrentThread.CurrentUICulture) as string;
            }
            // Example: "Verse: 1?" becomes "Verse_ 1_" on Windows, where both ':' and '?' are in
            // the invalid set.
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
            foreach (char invalidChar in invalidFileNameChars)
            {
                presentationName = presentationName.Replace(invalidChar, '_');
            }
            // Now lets make sure the name is not already in our library.
            for (int index = 0; index < Int32.MaxValue; index++)
            {
                // Built from the sanitised name on each pass so suffixes don't pile up. With
                // "Hymn" and "Hymn 1" taken, index 0 tries "Hymn", index 1 tries "Hymn 1", and
                // index 2 returns "Hymn 2".
                StringBuilder tempPresentationName =
                     new StringBuilder(presentationName);
                if (index > 0)
                {
                    tempPresentationName.Append(" ");
                    tempPresentationName.Append(index);
                }
                // The uniqueness check ignores case, like GetPresentationInfo, since file names
                // that differ only by case clash on disk.
                if (GetPresentationInfo(tempPresentationName.ToString()) == null)
                {
                    presentationName = tempPresentationName.ToString();
                    break;
                }
            }
            return presentationName;
        }
        #endregion
        #region UnselectAll IsSelected
        /// <summary>
        /// Clears IsSelected on every summary. The Count check runs outside the lock, and both
        /// reads go through the property, so calling this before the first load starts one.
        /// </summary>
        public static void UnselectAll()
        {
            if ((null != PresentationInfoCollection) &&
                 (PresentationInfoCollection.Count > 0))
            {
                lock (_PresentationInfoCollection)
                {
                    foreach (RVPresentationInfo presentationInfo in PresentationInfoCollection)
                    {
                        presentationInfo.IsSelected = false;
                    }
                }
            }
        }
        #endregion
        #region Add Presentation
        /// <summary>
        /// Adds a presentation with duplicate handling. A case-sensitive name match from
        /// GetPresentation shows the duplicate prompt on the UI thread unless _applyAll is set.
        /// Then "AddNew" adds the presentation under a new unique name, "Overwrite" adds it under
        /// the same name and replaces the summary, and any other answer adds nothing. Without a
        /// match it is added with a validated name. Each add runs synchronously on the UI thread
        /// through Dispatcher.Invoke.
        /// </summary>
        public static void AddPresentation(IRVPresentation newPresentation)
        {          
                if (newPresentation != null)
                {                    
                    IRVPresentation presentation = null;
                    presentation = GetPresentation(newPresentation.Name);

                    if (presentation != null)
                    {
                        if (!_applyAll)
                        {
                            // Cleared before asking. When _applyAll is set this whole block is
                            // skipped, so the answer from the earlier prompt decides.
                            DialogueResult = string.Empty;
                           Application.Current.Dispatcher.Invoke(() =>
                             {
                                 // The prompt is shown on the UI thread and this thread waits for
                                 // it. The answer is matched by substring, so one answer can carry
                                 // a choice together with "ApplyAll".
                                 _dialogueResult = RVUIServices.PromptToFileDuplicate(true, newPresentation.Name, "Library");
                             });
                            if (_dialogueResult.Contains("ApplyAll"))
                            {
                                _applyAll = true;
                            }
                        }

                        // Checked before Overwrite, so an answer containing both words adds a
                        // renamed copy.
                        if (_dialogueResult.Contains("AddNew"))
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                             {
                                 AddPresentation(newPresentation, false);
                             });
                            return;
                        }

                        if (_dialogueResult.Contains("Overwrite"))
                        {
                            Application.Current.Dispatcher.Invoke(() =>
                            {
                                AddPresentation(newPresentation, true);
                            });
                            return;
                        }
                    }
                    else
                    {
                        // There is no duplicate by exact name, but the false argument still sends
                        // the name through Validate. Its case-insensitive check renames "hymn" to
                        // "hymn 1" when "Hymn" exists.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                             AddPresentation(newPresentation, false);
                        });
                    }
                }
            
        }
        /// <summary>
        /// Performs the add. Unless overwriting, the name is made unique with Validate. A
        /// presentation whose path does not contain the selected library folder is saved there as a
        /// new file; one already inside is marked dirty and saved in place. It is then registered
        /// with matching library objects, and a summary read back from the saved file replaces the
        /// existing one at its index or is appended. Finally IsAdded is set and every summary is
        /// unselected.
        /// </summary>
        public static void AddPresentation(
             IRVPresentation newPresentation, bool overwrite)
        {
            if (null != newPresentation)
            {
                // The cast means only RVPresentation instances can be renamed here; another
                // IRVPresentation implementation throws InvalidCastException when overwrite is
                // false.
                if (overwrite == false)
                {
                    ((RVPresentation)newPresentation).SetName(
                         Validate(newPresentation.Name), false);
                }
                RVPreferences preferences = RVPreferences.GetInstance();
                string libraryLocation
                     = preferences.General.SelectedLibraryFolder.Location;
                if (newPresentation.PresentationPath.Contains(libraryLocation) == false)
                {
                    // Example: library "D:\Lib" and name "Hymn 2" give D:\Lib\Hymn 2 followed by
                    // the PRO6 extension, and SaveImportedPresentation writes the file there.
                    string newPresentationPath = System.IO.Path.Combine(libraryLocation, newPresentation.Name + RVFileExtensions.PRO6);
                    newPresentation.SaveImportedPresentation(newPresentationPath);    // save the RVPresentation to the provided path.. here always the preselected Library path of the Preferences
                }
                else
                {
                    // just set dirty.
                    newPresentation.IsDirty = true;
                    newPresentation.Save(false);
                }
                // Looked up before anything is added, so on overwrite the old summary's index can
                // be found and the replacement keeps its place in the list.
                RVPresentationInfo existingPresentationInfo = GetPresentationInfo(newPresentation.Name);
                AddLoadedPresentation(newPresentation as RVPresentation);
                // The summary is read back from the file just saved. If that fails the method
                // returns here: the file has been written and the presentation registered, but the
                // collection is unchanged.
                RVPresentationInfo currPresentationInfo = RVPresentationInfo.Load(newPresentation.PresentationPath);
                if (currPresentationInfo == null)
                {
                    return;
                }
                // The summary read from disk takes its dirty flag from the presentation object.
                currPresentationInfo.IsDirty = newPresentation.IsDirty;
                lock (_PresentationInfoCollection)
                {
                    int existingIndex = -1;
                    if (existingPresentationInfo != null)
                    {
                        existingIndex = _PresentationInfoCollection.IndexOf(existingPresentationInfo);
                    }
                    if (existingIndex >= 0)
                    {
                        // Assignment by index raises a Replace change, which the CollectionChanged
                        // handler ignores, so Remove is not called on the old summary.
                        _PresentationInfoCollection[existingIndex] = currPresentationInfo;

                    }
                    else
                    {
                        _PresentationInfoCollection.Add(currPresentationInfo);

                    }
                    newPresentation.IsAdded = true;
                    if (currPresentationInfo != null)
                    {
                        // Clears the selection on every summary, including the one just added or
                        // replaced.
                        foreach (RVPresentationInfo presentationInfo in _PresentationInfoCollection)
                        {
                            if (presentationInfo != null)
                            {
                                presentationInfo.IsSelected = false;
                            }
                        }
                    }

                }               
            }
        }
        #endregion
        #region Remove PresentationInfo
        /// <summary>
        /// Removes a summary that is in the collection; anything else is ignored. With deleteFile,
        /// the presentation file and, when the presentation object is available, its resources
        /// directory are deleted while the watcher is paused. That keeps the deletion from coming
        /// back as a Deleted event that would call this method again. A failed file delete is
        /// logged; other failures are shown and logged. The summary is removed afterwards whether
        /// or not deletion worked.
        /// </summary>
        public static void RemovePresentationInfo(RVPresentationInfo presentationInfo, bool deleteFile)
        {
            if (_PresentationInfoCollection.Contains(presentationInfo))
            {
                try
                {
                    RVPreferences.GetInstance();
                    // A file that is already gone skips the deletion part; the summary is still
                    // removed below.
                    if (deleteFile && File.Exists(presentationInfo.PresentationPath))
                    {
                        //We don't want to refresh the library after delete here, so switch the filewatcher to disable
                        SwitchLibraryWatch(false);
                        try
                        {
                            File.Delete(presentationInfo.PresentationPath);
                        }
                        catch (Exception e)
                        {
                            RVLogManager.Logger.Error("Failed to delete presentation by document: " + presentationInfo.PresentationPath + Environment.NewLine + e.ToString());
                        }

                        if (presentationInfo.Presentation != null)
                        {
                            if (Directory.Exists(presentationInfo.Presentation.ResourcesDirectory))
                            {
                                RVBOHelper.DeleteDirectory(presentationInfo.Presentation.ResourcesDirectory);
                            }

                        }

                        SwitchLibraryWatch(true);
                    }
                }
                catch (Exception e)
                {
                    RVLogManager.ShowMessage(new RVException(e));
                    RVLogManager.Logger.Error(e.ToString());
                }
                // Detached for this removal so the handler doesn't call Remove on the summary,
                // then attached again right after; both calls go through the property getter.
                PresentationInfoCollection.CollectionChanged -= PresentationInfoCollection_CollectionChanged;
                // A loaded presentation is also unregistered from the library objects of its
                // folder through RemoveLoadedPresentation.
                if (presentationInfo.IsPresentationLoaded)
                {
                    RemoveLoadedPresentation(presentationInfo.Presentation);
                }
                lock (_PresentationInfoCollection)
                {
                    PresentationInfoCollection.Remove(presentationInfo);
                }
                PresentationInfoCollection.CollectionChanged += PresentationInfoCollection_CollectionChanged;
            }
        }
        #endregion
        #region Fetch PResentation


        /// <summary>
        /// Fetches a presentation through every configured library folder whose path equals the
        /// file's folder (compared case-insensitively, trailing separator ignored). The first
        /// library loads it and the others share the same instance. A file outside every library
        /// folder is loaded directly.
        /// </summary>
        public static RVPresentation FetchPresentation(string presentationPath)
        {
            // The folder path is normalised by DirectoryInfo and stripped of a trailing separator,
            // and the same is done to each library Location. So "C:\Lib\" and "c:\lib" compare as
            // equal.
            DirectoryInfo folder = new DirectoryInfo(Path.GetDirectoryName(presentationPath));
            string folderPath = folder.FullName.TrimEnd(new Char[] { Path.DirectorySeparatorChar });

            RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
            // Where is lazy, so this filter runs once for Any and again for the foreach.
            IEnumerable<RVLibraryFolder> libFolders
                    = prefs.LibraryFolders.Where(
                        libFolder =>
                            string.Compare( folderPath , new DirectoryInfo( libFolder.Location ).FullName.TrimEnd( new Char[] { Path.DirectorySeparatorChar } ) , StringComparison.InvariantCultureIgnoreCase ) == 0 );

            RVPresentation presentation = null;
            if (libFolders.Any())
            {
                foreach (RVLibraryFolder libraryFolder in libFolders)
                {

                    lock (_PresentationLibrariesLock)
                    {
                        if (!_PresentationLibraries.ContainsKey(libraryFolder))
                        {
                            _PresentationLibraries[libraryFolder]
                                        = new RVPresentationLibrary(libraryFolder);
                        }
                    }
                    if (presentation == null)
                    {
                        // Only the first matching library fetches; every further match receives
                        // the same instance through AddPreFetchPresentation.
                        presentation = _PresentationLibraries[libraryFolder].FetchPresentation(presentationPath);
                    }
                    else
                    {
                        _PresentationLibraries[libraryFolder].AddPreFetchPresentation(presentation);
                    }
                }
            }
            else
            {
                // A file outside every library folder is loaded without being registered, so it is
                // not reported by UnsavedPresentations or saved by SaveAll.
                presentation = RVPresentation.Load(presentationPath);
            }

            return presentation;
        }

        /// <summary>
        /// Asks the library object of the file's folder whether the file has been prefetched. The
        /// folder is found by exact string equality with the directory plus a trailing separator,
        /// so "C:\Lib\a.pro6" matches only a Location of "C:\Lib\" with the same case. No match
        /// gives false. Only the first matching folder is asked.
        /// </summary>
        public static bool IsPresentationLoaded(string presentationPath)
        {
            bool isLoaded = false;
            string folderPath = Path.GetDirectoryName(presentationPath) + Path.DirectorySeparatorChar;
            RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
            RVLibraryFolder libraryFolder
                    = prefs.LibraryFolders.Where(
                        libFolder =>
                            libFolder.Location == folderPath ).FirstOrDefault();
            if (libraryFolder != null)
            {
                lock (_PresentationLibrariesLock)
                {
                    if (!_PresentationLibraries.ContainsKey(libraryFolder))
                    {
                        _PresentationLibraries[libraryFolder]
                                    = new RVPresentationLibrary(libraryFolder);
                    }
                }
                isLoaded =
                    _PresentationLibraries[libraryFolder].IsPresentationPreFetched(presentationPath);
            }
            return isLoaded;
        }

        /// <summary>
        /// Registers an already loaded presentation with every library object whose Location equals
        /// the file's directory plus a trailing separator, the same exact match as
        /// IsPresentationLoaded. The presentation must not be null, because only IOException is
        /// caught.
        /// </summary>
        public static void AddLoadedPresentation(RVPresentation presentation)
        {
            try
            {
                string folderPath = Path.GetDirectoryName(presentation.PresentationPath) + Path.DirectorySeparatorChar;
                RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
                IEnumerable<RVLibraryFolder> libFolders
                        = prefs.LibraryFolders.Where(
                            libFolder =>
                                libFolder.Location == folderPath );
                if (libFolders != null)
                {
                    foreach (RVLibraryFolder libFolder in libFolders)
                    {
                        lock (_PresentationLibrariesLock)
                        {
                            if (!_PresentationLibraries.ContainsKey(libFolder))
                            {
                                _PresentationLibraries[libFolder]
                                            = new RVPresentationLibrary(libFolder);
                            }
                        }
                        _PresentationLibraries[libFolder].AddPreFetchPresentation(presentation);
                    }
                }

            }
            catch (IOException e)
            {
                // An IOException, such as a path that is too long, is shown to the user in a
                // message box and not rethrown.
                System.Windows.Forms.MessageBox.Show(e.Message);

            }
        }

        /// <summary>
        /// Unregisters a presentation from the library objects of its folder, found by the same
        /// exact Location match. Null returns at once. A missing library object is created first,
        /// so each matching folder has an object to remove from.
        /// </summary>
        public static void RemoveLoadedPresentation(RVPresentation presentation)
        {
            if (presentation == null)
            {
                return;
            }
            string folderPath = Path.GetDirectoryName(presentation.PresentationPath) + Path.DirectorySeparatorChar;
            RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
            IEnumerable<RVLibraryFolder> libFolders
                    = prefs.LibraryFolders.Where(
                        libFolder =>
                            libFolder.Location == folderPath );
            if (libFolders != null)
            {
                foreach (RVLibraryFolder libFolder in libFolders)
                {
                    lock (_PresentationLibrariesLock)
                    {
                        if (!_PresentationLibraries.ContainsKey(libFolder))
                        {
                            _PresentationLibraries[libFolder]
                                        = new RVPresentationLibrary(libFolder);
                        }
                    }
                    _PresentationLibraries[libFolder].RemovePreFetchPresentation(presentation);
                }
            }
        }
        #endregion // Fetch PResentation
        #endregion
        #region RVPresentationInfo Collection Management
        #region .ctor
        #endregion

        #region Load
        /// <summary>
        /// Starts loading the selected library folder, then marks one summary as active and
        /// selected. That is the one named by LastSelectedPresentationName when that preference is
        /// set, otherwise the first. LoadPresentations clears the collection and fills it
        /// asynchronously, so this step sees only the summaries present when it runs. The
        /// preference handler is attached at the end.
        /// </summary>
        public static void Load()
        {
            RVPreferences prefs = RVPreferences.GetInstance();

            LoadPresentations(prefs.General.SelectedLibraryFolder.Location);

            #region select the presentation to load
            // Mark the last selected presentation (or else the first one) as active and selected
            if (_PresentationInfoCollection.Count > 0)
            {
                if ((null != prefs)
                     && !string.IsNullOrWhiteSpace(
                          prefs.General.LastSelectedPresentationName))
                {
                    lock (_PresentationInfoCollection)
                    {
                        foreach (RVPresentationInfo presentationInfo
                             in _PresentationInfoCollection)
                        {
                            // The comparison is exact and case-sensitive; with no match nothing is
                            // selected.
                            if (prefs.General.LastSelectedPresentationName
                                 == presentationInfo.Name)
                            {
                                presentationInfo.IsActive = true;
                                presentationInfo.IsSelected = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    lock (_PresentationInfoCollection)
                    {
                        _PresentationInfoCollection[0].IsActive = true;
                        _PresentationInfoCollection[0].IsSelected = true;
                    }
                }
            }
            #endregion
            // Removing before adding keeps exactly one subscription however often Load is called.
            prefs.General.PropertyChanged -= GeneralPreferences_PropertyChanged;
            prefs.General.PropertyChanged += GeneralPreferences_PropertyChanged;
        }

        /// <summary>
        /// Reloads the library when the selected library folder changes; other preference changes
        /// are ignored. isLibraryPathChanged stays true until the loader's completion handler
        /// clears it.
        /// </summary>
        private static void GeneralPreferences_PropertyChanged(object sender,
             PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SelectedLibraryFolder")
            {
                RVPreferences prefs = RVPreferences.GetInstance();
                RVPreferences.isLibraryPathChanged = true;
                LoadPresentations(prefs.General.SelectedLibraryFolder.Location);
            }
        }
        /// <summary>
        /// Clears the summaries and loads the given folder. With no worker, or a finished one, a
        /// new worker starts now. If one is still running, its completion handler is swapped for
        /// one that calls ResetWorker, it is asked to cancel, and the new load starts when it
        /// completes. The cancelled run therefore neither sets LibraryLoaded nor raises the event.
        /// </summary>
        private static void LoadPresentations(string libraryPath)
        {
            _libraryPath = libraryPath;
            if (_PresentationInfoCollection.Count > 0)
            {
                _PresentationInfoCollection.Clear();
            }
            if (_backgroundWorker != null)
            {
                if (_backgroundWorker.IsBusy)
                {
                    _backgroundWorker.RunWorkerCompleted -= LoadPresentationWorker_RunWorkerCompleted;
                    // The lambda captures libraryPath, so the restart loads the folder requested
                    // by this call, not the one the old worker was given.
                    _backgroundWorker.RunWorkerCompleted += (worker, workerArgs) =>
                         {
                             ResetWorker(libraryPath);
                         };
                    _backgroundWorker.CancelAsync();
                    _backgroundWorker.Dispose();
                }
                else
                {
                    _backgroundWorker.Dispose();
                    RunLoadPresentationWorker(libraryPath);
                }
            }
            else
            {
                RunLoadPresentationWorker(libraryPath);
            }


        }
        /// <summary>
        /// Reports whether another handle holds the file. It opens the file with File.Open's
        /// defaults for FileMode.Open, read-write with no sharing, and closes it at once. On
        /// IOException the low 16 bits of the HRESULT are compared with 32 and 33. 0x80070020 masks
        /// to 32 and counts as locked, while FileNotFoundException (0x80070002 gives 2) returns
        /// false. Exceptions other than IOException, such as UnauthorizedAccessException,
        /// propagate.
        /// </summary>
        public static bool IsFileLocked(string filePath)
        {
            try
            {
                using (File.Open(filePath, FileMode.Open)) { }
            }
            catch (IOException e)
            {
                // (1 << 16) - 1 is 0xFFFF, which keeps only the low word of the HRESULT.
                int errorCode = System.Runtime.InteropServices.Marshal.GetHRForException(e) & ((1 << 16) - 1);
                return errorCode == 32 || errorCode == 33;
            }

            return false;
        }

        /// <summary>
        /// Runs on the worker thread. It disposes the old watcher, lists the folder's PRO6 files,
        /// and reads a summary for each in parallel, skipping autosave working copies. Each summary
        /// is queued to the UI thread, where it is added and its category is added to the label
        /// preferences if missing. A new watcher is then created, even after a failed scan. A
        /// missing folder skips all of this and leaves the previous watcher as it was.
        /// </summary>
        private static void LoadPresentation_DoWork(object sender, DoWorkEventArgs e)
        {
            if (_backgroundWorker != null)
            {
                string folderpath = _backgroundWorker.WorkerData[0] as string;
                if (Directory.Exists(folderpath))
                {
                    #region Library Watch For Changes
                    if (_libraryWatcher != null)
                    {
                        _libraryWatcher.Dispose();
                        _libraryWatcher = null;
                    }
                    #endregion

                    DirectoryInfo folder = new DirectoryInfo(folderpath);
                    // GetFiles with a pattern searches only the top directory, so presentations in
                    // subfolders are not listed.
                    FileInfo[] proFiles = folder.GetFiles("*" + RVFileExtensions.PRO6);
                    if (proFiles.Length > 0)
                    {

                        try
                        {
                            Parallel.ForEach(proFiles, (proFile, loopState) =>
                                {
									// On cancellation e.Cancel is set and Break stops iterations
									// past this one from starting, but this iteration still goes
									// on to load its file.
									if (_backgroundWorker.CancellationPending)
									{
										e.Cancel = true;
										loopState.Break();
									}

                                    try
                                    {
                                      // Working copies of the autosave manager are skipped, so
                                      // only the real files become summaries.
                                      // UpdateDiskCopyIfOlder runs before the summary is read, so
                                      // whatever it writes to the file is what gets loaded.
                                      if (!RVAutoSaveManager.IsWorkingCopy(proFile.FullName))
									  {
                                            RVAutoSaveManager.UpdateDiskCopyIfOlder(proFile.FullName);
										    RVPresentationInfo loadedPresentationInfo = RVPresentationInfo.Load(proFile.FullName);

										  if (loadedPresentationInfo != null)
										  {
											  // BeginInvoke queues the add on the UI thread
											  // without waiting, so additions may still arrive
											  // after RunWorkerCompleted has run.
											  Application.Current.Dispatcher.BeginInvoke(new Action(
												   () =>
												   {
													   lock (_PresentationInfoCollection)
													   {
														   PresentationInfoCollection.Add(loadedPresentationInfo);
													   }

                                                       // after adding a presentation info object. ask if there is missing category => add to library categories automatically
                                                       RVLibraryCategory existingCategory = RVPreferencesLabels.GetInstance().LibraryCategories.Where(item => item.Category == loadedPresentationInfo.Category).SingleOrDefault();
                                                       // The SingleOrDefault above throws if
                                                       // LibraryCategories holds the category twice. Adding
                                                       // only missing categories here keeps each one
                                                       // unique.
                                                       if (existingCategory == null)
                                                       {                                                          
                                                           string newCategory = loadedPresentationInfo.Category;
                                                           RVPreferencesLabels.GetInstance().LibraryCategories.Add(new RVLibraryCategory(newCategory));
                                                       }
												   }));
										  }
									  }
                                    }
                                    catch (Exception)
                                    {
                                        throw;
                                    }
                                });
                        }
                        catch (Exception ex)
                        {
							
							// Parallel.ForEach wraps iteration exceptions in an AggregateException
							// and starts no further iterations after a failure, so later files are
							// not loaded. The error is shown and logged here.
							RVLogManager.ShowMessage(new RVException(ex));

							RVLogManager.Logger.Error(ex.ToString());
						}
                    }

                    #region Library Watch For Changes
                    // The watcher is created after the scan, so file changes made during the scan
                    // are not reported. From here on its events arrive on thread-pool threads, and
                    // the handlers send collection changes to the UI thread.
                    _libraryWatcher = new FileSystemWatcher(folderpath, "*" + RVFileExtensions.PRO6);
                    _libraryWatcher.Created += Library_Created;
                    _libraryWatcher.Changed += Library_Changed;
                    _libraryWatcher.Deleted += Library_Deleted;
                    _libraryWatcher.Renamed += Library_Renamed;
                    _libraryWatcher.EnableRaisingEvents = true;
                    #endregion
                }
            }
        }

        /// <summary>
        /// Marks the library loaded, clears the path-changed flag, raises LibraryLoaded and
        /// releases the worker. Setting the field to null sends the next LoadPresentations down the
        /// path that starts a worker at once.
        /// </summary>
        private static void LoadPresentationWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LibraryLoaderStatus = RVLibraryLoaderStatus.LibraryLoaded;
            RVPreferences.isLibraryPathChanged = false;
            if (LibraryLoaded != null)
            {
                LibraryLoaded();
            }
            if (_backgroundWorker != null)
            {
                _backgroundWorker.Dispose();
                _backgroundWorker = null;
            }
        }

        /// <summary>
        /// Runs when a cancelled worker completes. It clears whatever that run added and starts the
        /// load for the folder requested by LoadPresentations.
        /// </summary>
        private static void ResetWorker(string libraryPath)
        {
            if (_PresentationInfoCollection.Count > 0)
            {
                Application.Current.Dispatcher.Invoke(new Action(
                     () =>
                     {
                     }));
                _PresentationInfoCollection.Clear();
            }
            RunLoadPresentationWorker(libraryPath);
        }

        /// <summary>
        /// Creates and starts the loader. The status is set to LoadingLibrary before starting, so
        /// the collection getter does not start a second load meanwhile. The folder travels in
        /// WorkerData because DoWork reads it from there.
        /// </summary>
        private static void RunLoadPresentationWorker(string libraryPath)
        {
            LibraryLoaderStatus = RVLibraryLoaderStatus.LoadingLibrary;
            _backgroundWorker = new RVBackgroundWorker();
            _backgroundWorker.WorkerSupportsCancellation = true;
            _backgroundWorker.DoWork += LoadPresentation_DoWork;
            _backgroundWorker.RunWorkerCompleted += LoadPresentationWorker_RunWorkerCompleted;
            _backgroundWorker.WorkerData.Add(libraryPath);

            _backgroundWorker.RunWorkerAsync();
        }

		/// <summary>
		/// Turns watcher events on or off; before the first load has created a watcher this does
		/// nothing. Calls are not counted, so a nested true turns events back on even while an
		/// outer caller is still writing.
		/// </summary>
		public static void SwitchLibraryWatch(bool isEnable)
		{
			if (_libraryWatcher != null)
			{
				_libraryWatcher.EnableRaisingEvents = isEnable;
			}
		}

		/// <summary>
		/// Null until a watcher exists, otherwise whether it is raising events.
		/// </summary>
		public static bool? IsLibraryWatchEnabled
		{
			get
			{
				if (_libraryWatcher != null)
				{
					return _libraryWatcher.EnableRaisingEvents;
				}
				return null;
			}
		}
        /// <summary>
        /// Replaces the summary of a changed file with one read from disk, at the same position.
        /// The summary is found by name from the event's file name, removed without deleting the
        /// file, reloaded and inserted at its old index, so a summary at index 3 comes back at
        /// index 3. If no summary matches, the index stays at Count and the new one is appended.
        /// All collection work runs synchronously on the UI thread.
        /// </summary>
        private static void Library_Changed(object sender, FileSystemEventArgs e)
        {
            int index = _PresentationInfoCollection.Count;
            string loadPresentationName = RVBOHelper.GetNameFromPath(e.Name);
            RVPresentationInfo presentation = GetPresentationInfo(loadPresentationName);
            if (null != presentation)
            {
                index = _PresentationInfoCollection.IndexOf(presentation);

                Application.Current.Dispatcher.Invoke(new Action(
                () =>
                {
                    RemovePresentationInfo(presentation, false);
                }));
            }
            Application.Current.Dispatcher.Invoke(new Action(
               () =>
               {
                   presentation = RVPresentationInfo.Load(e.FullPath);
               }));
            // index <= Count allows insertion at the end, which covers the appended case.
            if (presentation != null && index >= 0 && index <= _PresentationInfoCollection.Count)
            {
                Application.Current.Dispatcher.Invoke(new Action(
                () =>
                {
                    _PresentationInfoCollection.Insert(index, presentation);
                }));
            }
        }
        /// <summary>
        /// Reads a summary for a newly created file on the UI thread and appends it when the file
        /// could be read.
        /// </summary>
        private static void Library_Created(object sender, FileSystemEventArgs e)
        {
            RVPresentationInfo presentation = null;
            Application.Current.Dispatcher.Invoke(new Action(
               () =>
               {
                   presentation = RVPresentationInfo.Load(e.FullPath);
               }));

            if (null != presentation)
            {

                Application.Current.Dispatcher.Invoke(new Action(
                () =>
                {
                    _PresentationInfoCollection.Add(presentation);
                }));
            }
        }
        /// <summary>
        /// Renames the matching summary in place instead of reloading it. The dirty flag is saved
        /// and restored around SetName, so whatever SetName does to IsDirty is undone. This runs on
        /// the watcher's thread, not through the dispatcher.
        /// </summary>
        private static void Library_Renamed(object sender, RenamedEventArgs e)
        {
            RenamedEventArgs args = e;
            if (args != null)
            {
                string oldPresentationName = RVBOHelper.GetNameFromPath(args.OldName);
                string newPresentationName = RVBOHelper.GetNameFromPath(args.Name);

                RVPresentationInfo presentation = GetPresentationInfo(oldPresentationName);
                if (null != presentation)
                {
                    bool dirty = presentation.IsDirty;
                    presentation.SetName(newPresentationName, true);
                    presentation.IsDirty = dirty;
                }
            }
        }
        /// <summary>
        /// Drops the summary of a deleted file on the UI thread. deleteFile is false because the
        /// file is already gone.
        /// </summary>
        private static void Library_Deleted(object sender, FileSystemEventArgs e)
        {
            string loadPresentationName = RVBOHelper.GetNameFromPath(e.Name);

            RVPresentationInfo presentation = GetPresentationInfo(loadPresentationName);
            if (null != presentation)
            {
                Application.Current.Dispatcher.Invoke(new Action(
                () =>
                {
                    RemovePresentationInfo(presentation, false);
                }));

            }
        }
        /// <summary>
        /// Discards unsaved changes of a dirty summary; a clean summary is left alone. The loaded
        /// presentation is unregistered from its library objects, the summary at the same index is
        /// replaced by one read from disk, and NotifyReloaded is called on the old summary. If the
        /// summary isn't in the collection or the file can't be read, the presentation stays
        /// unregistered and the summary is kept.
        /// </summary>
        public static void RevertToSaved(RVPresentationInfo presentationInfo)
        {
            if (presentationInfo.IsDirty)
            {
                RemoveLoadedPresentation(presentationInfo.Presentation);

                int existingIndex = _PresentationInfoCollection.IndexOf(presentationInfo);
                if (existingIndex >= 0)
                {
                    RVPresentationInfo revertedPresentationInfo = RVPresentationInfo.Load(presentationInfo.PresentationPath);

                    if (revertedPresentationInfo != null)
                    {
                        // Assignment by index raises Replace, which the CollectionChanged handler
                        // ignores, so the old summary's Remove is not called.
                        _PresentationInfoCollection[existingIndex] = revertedPresentationInfo;

                        presentationInfo.NotifyReloaded();
                    }
                }
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Saves every dirty presentation of every library object with the watcher paused, so the
        /// writes don't come back as Changed events that reload summaries. Each dirty list is
        /// copied first, so Save can change DirtyPresentation during the loop. A failed save is
        /// logged and the rest continue. A presentation registered with two libraries is saved once
        /// per library.
        /// </summary>
        public static void SaveAll()
        {
            SwitchLibraryWatch(false);

            foreach (RVPresentationLibrary lib in _PresentationLibraries.Values)
            {
                foreach (IRVPresentation presentationToSave in new List<RVPresentation>( lib.DirtyPresentation ))
                {
                    try
                    {
                        presentationToSave.Save(false);
                    }
                    catch (Exception e)
                    {

                        RVLogManager.Logger.Error(e.ToString());
                    }
                }
            }
            SwitchLibraryWatch(true);

        }
        /// <summary>
        /// Saves the given presentations with the watcher paused; a failed save is logged and the
        /// rest continue. A null list only toggles the watcher.
        /// </summary>
        public static void Save( List<IRVPresentation> presentationsToSave )
        {
            SwitchLibraryWatch( false );

            if ( presentationsToSave != null )
            {
                foreach ( IRVPresentation presentationToSave in presentationsToSave )
                {
                    try
                    {
                        presentationToSave.Save(false);
                    }
                    catch ( Exception e )
                    {
                        RVLogManager.Logger.Error( e.ToString() );

                    }
                }
            }
            SwitchLibraryWatch( true );
        }


        /// <summary>
        /// Throws away autosave state for the given presentations by deleting their working-copy
        /// files. The saved files and the objects in memory stay as they are. File.Delete does
        /// nothing when the working copy doesn't exist, and other errors are logged per
        /// presentation.
        /// </summary>
        public static void DontSave(List<IRVPresentation> presentationsToSave)
        {
            SwitchLibraryWatch(false);
            if (presentationsToSave != null)
            {
                foreach (IRVPresentation presentationToSave in presentationsToSave)
                {
                    try
                    {
                        string workingCopyFileName = RVAutoSaveManager.GetWorkingCopyFileName(presentationToSave.PresentationPath);
                        if (!string.IsNullOrEmpty(presentationToSave.PresentationPath) && !string.IsNullOrEmpty(workingCopyFileName))
                        {
                            File.Delete(workingCopyFileName);
                        }

                    }
                    catch (Exception e)
                    {
                        RVLogManager.Logger.Error(e.ToString());

                    }
                }
            }
            SwitchLibraryWatch(true);
        }

        #endregion
        #region Export
        /// <summary>
        /// Exports presentations on a background worker with a progress display. First, each
        /// deprecated media cue gets a time scale of 600 and, if its OutTime is zero, an OutTime
        /// equal to its Duration. Every presentation is marked dirty and saved synchronously, so
        /// the files on disk carry these values. WorkerData holds the list, path and mode in that
        /// order, which ExportWorker_DoWork reads by index.
        /// </summary>
        public static void Export(List<IRVPresentation> presentationCollection,
             string exportPath, RVImportExportMode exportMode)
        {
            RVBackgroundWorker worker = new RVBackgroundWorker();
            worker.DoWork += ExportWorker_DoWork;
            foreach ( IRVPresentation pres in presentationCollection )
            {
                foreach ( RVDisplaySlide slide in pres.Slides )
                {
                    foreach ( RVMediaCue mediaCue in slide.MediaCuesDeprecated )
                    {
                        mediaCue.TimeScale = 600;
                        if ( mediaCue.OutTime.Equals( TimeSpan.Zero ) )
                        {
                            mediaCue.OutTime = mediaCue.Duration;
                        }
                    }
                }

                pres.IsDirty = true;
            }
            if (presentationCollection != null)
            {
                SavePresentations( presentationCollection );
            }
            worker.WorkerData.Add(presentationCollection);
            worker.WorkerData.Add(exportPath);
            worker.WorkerData.Add(exportMode);
            RVUIServices.ShowProgress(worker, "Exporting..");
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Saves each presentation without catching anything. The foreach casts to RVPresentation,
        /// so another IRVPresentation implementation throws InvalidCastException and Export ends
        /// before the worker starts.
        /// </summary>
        private static void SavePresentations( List<IRVPresentation> presentationCollection )
        {
            foreach ( RVPresentation presentation in presentationCollection )
            {
                presentation.Save(false);
            }
        }
        /// <summary>
        /// Reads the arguments in the order Export stored them and picks the exporter. Every mode
        /// other than ProFormat and TextFormat, including combinations of bundle flags, goes to
        /// ExportAsBundle.
        /// </summary>
        private static void ExportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            RVBackgroundWorker worker = sender as RVBackgroundWorker;
            if (null != worker)
            {
                List<IRVPresentation> presentationCollection
                    = worker.WorkerData[0] as List<IRVPresentation>;
                string exportPath = worker.WorkerData[1] as string;
                RVImportExportMode exportMode
                    = (RVImportExportMode)worker.WorkerData[2];
                switch (exportMode)
                {
                    case RVImportExportMode.ProFormat:
                        ExportAsPro(presentationCollection, exportPath);
                        break;
                    case RVImportExportMode.TextFormat:
                        ExportAsText(presentationCollection, exportPath);
                        break;

                    default:
                        ExportAsBundle(presentationCollection, exportPath, exportMode);

                        break;
                }
            }
        }


        /// <summary>
        /// A single presentation is exported through its own Export on the main dispatcher. Several
        /// are zipped: the archive gets one folder named after the export file without its
        /// extension, and each presentation file goes into it. "D:\Out\Sunday.zip" holds the files
        /// under "Sunday". Failures are shown and logged.
        /// </summary>
        private static void ExportAsPro(List<IRVPresentation> presentationCollection,
            string exportPath)
        {
            try
            {
                if (presentationCollection.Count == 1)
                {
                    // The session comes from the current thread's principal and must be an
                    // IRVSession. Invoke at Send priority runs the export ahead of other queued
                    // work and makes the worker wait for it.
                    IRVSession session = Thread.CurrentPrincipal as IRVSession;
                   session.MainDispatcher.Invoke(new Action<IRVPresentation, string>(ExportPresentation), System.Windows.Threading.DispatcherPriority.Send, presentationCollection[0], exportPath);
                }
                else
                {
                    // UTF-8 entry names keep non-ASCII presentation names intact in the archive.
                    using ( Ionic.Zip.ZipFile presentationBundle = new Ionic.Zip.ZipFile( Encoding.UTF8 ) )
                    {
                        string fileName = Path.GetFileNameWithoutExtension( exportPath );
                        presentationBundle.AddDirectoryByName( fileName );

                        foreach ( RVPresentation presentation in presentationCollection )
                        {
                            presentationBundle.AddFile( presentation.PresentationPath , fileName );
                        }
                        presentationBundle.Save( exportPath );
                    }
                }
            }
            catch (Exception e)
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}

        }
        private static void ExportPresentation(IRVPresentation presentation,string exportPath)
        {
            presentation.Export(exportPath);
        }
        /// <summary>
        /// Writes all presentations into one text file, replacing any existing file. Each
        /// presentation begins with "Title: " and its name followed by three line breaks. The plain
        /// text of its text elements follows, with a blank line between elements except after the
        /// last element of the last slide, and six line breaks separate presentations. Example:
        /// "Hymn" with slides "A" and "B" gives "Title: Hymn", two empty lines, "A", one empty
        /// line, "B". Failures are shown and logged.
        /// </summary>
        private static void ExportAsText(List<IRVPresentation> presentationCollection, string exportPath)
        {
            try
            {

                using (
                    System.IO.StreamWriter sw
                        = new System.IO.StreamWriter(exportPath))
                {
                    for (int i = 0; i < presentationCollection.Count; i++)
                    {
                        IRVPresentation presentation = presentationCollection[i];
                        sw.Write("Title: " + presentation.Name);
                        sw.Write(Environment.NewLine);
                        sw.Write(Environment.NewLine);
                        sw.Write(Environment.NewLine);

                        for (int j = 0; j < presentation.Slides.Count; j++)
                        {
                            IRVDisplaySlide slide = presentation.Slides[j];
                            for (int k = 0; k < slide.DisplayElements.Count; ++k)
                            {
                                RVText text = slide.DisplayElements[k] as RVText;
                                // Elements that aren't RVText write nothing, not even a separator.
                                if (null != text)
                                {
                                    // Editor-only text is left out, but the separator after it is
                                    // still written, which leaves an extra blank line.
                                    if (!text.IsEditorOnlyText)
                                    {
                                        sw.Write(text.PlainText);
                                    }
                                    if (k < slide.DisplayElements.Count - 1 || j < presentation.Slides.Count - 1)
                                    {
                                        sw.Write(Environment.NewLine);
                                        sw.Write(Environment.NewLine);
                                    }
                                }



                            }
                        }

                        if (i < presentationCollection.Count - 1)
                        {
                            sw.Write(Environment.NewLine);
                            sw.Write(Environment.NewLine);
                            sw.Write(Environment.NewLine);
                            sw.Write(Environment.NewLine);
                            sw.Write(Environment.NewLine);
                            sw.Write(Environment.NewLine);
                        }
                    }
                }

            }
            catch (Exception e)
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}
        }
        /// <summary>
        /// Writes a zip with a folder named after the export file, containing "media" and
        /// "PowerPointPresentations" subfolders. Each presentation file goes at the top of that
        /// folder and its PowerPoint files into the PowerPoint subfolder. Media files go into media
        /// only for the flags set in exportMode. Failures are logged without a message to the user.
        /// </summary>
        private static void ExportAsBundle(
             List<IRVPresentation> presentationCollection,
             string exportPath, RVImportExportMode exportMode)
        {
            try
            {
                //using when creating disposable object
                //close/dispose of object after executing code inside of using block
                using (Ionic.Zip.ZipFile presentationBundle = new Ionic.Zip.ZipFile( Encoding.UTF8 ) )
                {
                    string bundleName = Path.GetFileNameWithoutExtension(exportPath);
                    presentationBundle.AddDirectoryByName(bundleName);

                    string mediaDirectory = bundleName + Path.DirectorySeparatorChar + "media";
                    presentationBundle.AddDirectoryByName(mediaDirectory);

                    string powerPointData = bundleName + Path.DirectorySeparatorChar + "PowerPointPresentations";
                    presentationBundle.AddDirectoryByName(powerPointData);

                    //This section basically adds the respective resource files depending on what flags have set for
                    //the export options (RVImportExportMode)
                    foreach ( RVPresentation presentation in presentationCollection )
                    {
                        presentationBundle.AddFile(presentation.PresentationPath, bundleName);
                        AddItemsToBundle(presentation.GetPowerPointFiles(), presentationBundle, powerPointData);

                        // Each flag is tested on its own with (mode & flag) == flag, so a mode
                        // combining several flags includes every kind it names. Background music
                        // also brings in the timeline music.
                        if ((exportMode & RVImportExportMode.BundleFormatWithBackgroundMusic) == RVImportExportMode.BundleFormatWithBackgroundMusic)
                        {
                            AddItemsToBundle(presentation.GetTimeLineMusicFiles(), presentationBundle, mediaDirectory);
                            AddItemsToBundle(presentation.GetBackgroundMusicFiles(), presentationBundle, mediaDirectory);
                        }
                        if ((exportMode & RVImportExportMode.BundleFormatWithBackgroundMovies) == RVImportExportMode.BundleFormatWithBackgroundMovies)
                        {
                            AddItemsToBundle(presentation.GetBackgroundMovieFiles(), presentationBundle, mediaDirectory);
                        }
                        if ((exportMode & RVImportExportMode.BundleFormatWithBackgroundPictures) == RVImportExportMode.BundleFormatWithBackgroundPictures)
                        {
                            AddItemsToBundle(presentation.GetBackgroundPictureFiles(), presentationBundle, mediaDirectory);
                        }
                        if ((exportMode & RVImportExportMode.BundleFormatWithForegroundMusic) == RVImportExportMode.BundleFormatWithForegroundMusic)
                        {
                            AddItemsToBundle(presentation.GetForegroundMusicFiles(), presentationBundle, mediaDirectory);
                        }
                        if ((exportMode & RVImportExportMode.BundleFormatWithForegroundMovies) == RVImportExportMode.BundleFormatWithForegroundMovies)
                        {
                            AddItemsToBundle(presentation.GetForegroundMovieFiles(), presentationBundle, mediaDirectory);
                        }
                        if ((exportMode & RVImportExportMode.BundleFormatWithForegroundPictures) == RVImportExportMode.BundleFormatWithForegroundPictures)
                        {
                            AddItemsToBundle(presentation.GetForegroundPictureFiles(), presentationBundle, mediaDirectory);
                        }
                    }

                    presentationBundle.Save(exportPath);
                }
            }
            catch ( Exception e )
            {
                RVLogManager.Logger.Error( e.ToString() );
            }
        }
       

        /// <summary>
        /// Missing files are skipped silently; an error adding one file is logged and the rest are
        /// still added.
        /// </summary>
        private static void AddItemsToBundle(List<string> itemFiles, Ionic.Zip.ZipFile presentationBundle, string directoryNameInBundle)
        {
            foreach (string itemFile in itemFiles)
            {
                try
                {
                    if (File.Exists(itemFile))
                    {
                        presentationBundle.AddFile(itemFile, directoryNameInBundle);
                    }
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(e.ToString());
                }
            }
        }
        #endregion
        #region Import
        /// <summary>
        /// Imports one file as a list of presentations, according to the mode. ProFormat converts
        /// and loads one file, applying size on the UI thread and the category from the parameters.
        /// TextFormat and UsrFormat go through their importers, whose Process result decides
        /// whether anything is returned. Bundle modes go to ImportFromBundle. A mode matching no
        /// case returns the empty list.
        /// </summary>
        public static List<IRVPresentation> Import( string importPath , RVImportExportMode importMode , List<string> delimiterString , bool insertblanks, RVPresentationParameters presentationParams)
        {
            List<IRVPresentation> importedPresentationCollection
                 = new List<IRVPresentation>();

            switch (importMode)
            {
                case RVImportExportMode.ProFormat:
                    {
                        IRVPresentation importedPresentation = ImportFromPro( importPath );
                        if ( null != importedPresentation )
                        {
                            if ( presentationParams != null )
                            {
                                // Width and height are set through DispatchIfRequired, so on the
                                // UI thread when called from elsewhere; the category is set on the
                                // calling thread.
                                RVBOHelper.DispatchIfRequired( () =>
                               {
                                   importedPresentation.Width = presentationParams.Width;
                                   importedPresentation.Height = presentationParams.Height;
                               });
                                importedPresentation.Category = presentationParams.SelectedCategory;
                            }
                            importedPresentationCollection.Add( importedPresentation );
                        }
                        break;
                    }
                case RVImportExportMode.TextFormat:
                    {

                        RVImporter newImporter = new RVImporter(importPath, importMode, delimiterString, insertblanks);
                        newImporter.PresentationParameters = presentationParams;
                        // A failed Process leaves the empty list as the result.
                        if (!newImporter.Process())
                        {
                            break;
                        }
                        else 
                        {
                            importedPresentationCollection = newImporter.GetPresentations();
                        }
                        break;
                    }

                case RVImportExportMode.BundleFormatWithBackgroundMusic:
                case RVImportExportMode.BundleFormatWithBackgroundMovies:
                case RVImportExportMode.BundleFormatWithBackgroundPictures:
                case RVImportExportMode.BundleFormatWithForegroundMusic:
                case RVImportExportMode.BundleFormatWithForegroundMovies:
                case RVImportExportMode.BundleFormatWithForegroundPictures:
                case RVImportExportMode.BundleFormat:
                    {
                        importedPresentationCollection
                             = ImportFromBundle(importPath, importMode, presentationParams);
                        break;
                    }
			case RVImportExportMode.UsrFormat:
			{
					RVUsrFileImporter newUsrImporter = new RVUsrFileImporter(importPath, importMode, delimiterString, insertblanks);
					newUsrImporter.PresentationParameters = presentationParams;
					// Presentations are added only after a successful Process and a non-null list;
					// otherwise the empty list is returned.
					if (newUsrImporter.Process())
					{
						List<IRVPresentation> resultPresentations = newUsrImporter.GetPresentations();
						if (resultPresentations != null)
						{
							importedPresentationCollection.AddRange(resultPresentations);
						}
					}


				break;
			}
            }
            return importedPresentationCollection;
        }

        /// <summary>
        /// Loads a presentation file, first converting older formats. The type is decided from the
        /// file extension. Pro4 and Pro5 files are converted by XSL into the temp folder, and the
        /// converted file is loaded instead. Any exception from detection or conversion is
        /// swallowed and the original path is loaded. The result gets a new Guid, so importing one
        /// file twice yields two presentations with different IDs.
        /// </summary>
        public static IRVPresentation ImportFromPro(string importPath)
        {
            // if the incoming import path is a .pro or .propres then we want to upgrade it.
            // UsrFileImporter will handle migration for usr formats
            try
            {
                
                ProFileType fileType = MigrationClient.DetermineFileType(Path.GetExtension(importPath));
                switch (fileType)
                {
                    case ProFileType.Pro4:
                    case ProFileType.Pro5:

                        string processedFile;
                        MigrationClient.ImportProFileUsingXsl(importPath, Path.GetTempPath(), out processedFile);
                        importPath = processedFile ?? string.Empty;
                        break;
                }
            }
            catch
            {
            }

            RVPresentation presentation = RVPresentation.Load(importPath);
            if (presentation != null)
            {
                presentation.ID = Guid.NewGuid();
            }

            return presentation;
        }

        private static IRVPresentation ImportFromText(string importPath, List<string> delimiterString, bool insertblanks)
        {
            IRVPresentation presentation = null;

            try
            {
                using (StreamReader textData = new StreamReader(importPath, Encoding.Default))
                {
                    string presentationText = textData.ReadToEnd();
                    presentation
                         = ImportFromCopiedTextNew(RVBOHelper.GetDressedNameFromPath(importPath), presentationText, insertblanks, delimiterString );

                }
            }
            catch ( Exception e )
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}


            return presentation;
        }
        private static IRVPresentation ImportFromText(string importPath, List<string> delimiterString)
        {
            return ImportFromText(importPath, delimiterString, false);

        }
        /// <summary>
        /// A slide whose primary text is empty, used as a separator in song-sheet imports.
        /// </summary>
        private static RVDisplaySlide GetBlankedSlide()
        {
            RVDisplaySlide blankedSlide = RVDisplaySlide.CreateSlide(true);
            blankedSlide.PrimaryText = string.Empty;
            return blankedSlide;
        }

        /// <summary>
        /// Text whose last blank-line-separated block holds "RALVAVIA Song No." is parsed as a song
        /// sheet. Anything else goes to the generic delimiter import. Null or empty text returns
        /// null.
        /// </summary>
        public static IRVPresentation ImportFromCopiedTextNew(string presentationName, string presentationText, bool inserblanks,List<string> Ldelimiters)
        {
            IRVPresentation presentation = null;          
            if( presentationText != null && presentationText != string.Empty )
            {
                // Blocks are split only on "\r\n\r\n", and empty blocks are dropped. Text with
                // bare "\n" line endings is therefore one block and takes the generic path unless
                // that single block holds the marker.
                string[] newLine = new string[] { "\r\n\r\n" };
                string[] items = presentationText.Split(newLine, StringSplitOptions.RemoveEmptyEntries);
                if (items.Count() > 0 && items[items.Count() - 1].Contains("RALVAVIA Song No.")) 
                {
                    presentation = SongSelectImport(presentationName, items, inserblanks, Ldelimiters);                
                }
                else
                {
                    presentation = ImportFromCopiedText(presentationName, presentationText, inserblanks, Ldelimiters);
                }
            }
            return presentation;
        }

        public static IRVPresentation SongSelectImport(string presentationName,string[] songparts, bool insertblanks, List<string> Ldelimiters)
        {           
            string ralvaviaInfo = null;         
            string[] newLine = new string[] { "\r\n" };
            IRVPresentation songpresentation = null;
            songpresentation = new RVPresentation(presentationName);
            songpresentation.Name = songparts[0];//title
            songpresentation.Title = presentationName;
            for (int j = 1; j < songparts.Count(); j++)
            {
                var dats = songparts[j];
                // Only the first two delimiters are used here, and Ldelimiters must not be null.
                string[] items = Ldelimiters.Take(2).ToArray();
                string[] LDat = dats.Split(items, StringSplitOptions.RemoveEmptyEntries);
                bool labelset = false;
                for (int i = 0; i < LDat.Count(); i++)
                {
                    RVDisplaySlide displaySlide = RVDisplaySlide.CreateSlide(true);
                    string txtitem = LDat[i];
                    var Linedat = txtitem.Split(newLine, StringSplitOptions.RemoveEmptyEntries);
                    if (labelset == false)
                    {
                        int start = 0;
                        // The label candidate is the first line of the block's first piece.
                        string label = Linedat[start];
                        while (string.IsNullOrEmpty(label))
                        {
                            label = Linedat[++start];
                        }
                        if (label.Contains("RALVAVIA Song No."))
                        {
                            ralvaviaInfo = songparts[songparts.Count() - 1];
                            break;                          
                        }
                        // A label whose first four letters are "misc" in any case, such as "Misc
                        // 1", is replaced by the next piece when one exists, or else by the second
                        // line of the first piece.
                        if (label.Length >= 4 && label.Substring(0, 4).ToLower() == "misc")
                        {
                            if (LDat.Count() > (i + 1))
                            {
                                label = LDat[++i];
                            }
                            else
                            {
                                string[] reitm = LDat[0].Split(newLine, StringSplitOptions.RemoveEmptyEntries);
                                label = reitm[1];
                            }
                        }
                        // The labelled slide's text is the next piece. If there is none, it is the
                        // rest of the first piece after the label. Example: a block "Verse
                        // 1\r\nLine a\r\nLine b" containing no delimiter is one piece, so the
                        // slide gets label "Verse 1" and text "Line a\r\nLine b".
                        if (LDat.Count() > (i + 1))
                        {
                            txtitem = LDat[++i];
                        }
                        else
                        {
                            // IndexOf finds the first occurrence of the label, and the +2 skips
                            // the "\r\n" that follows it.
                            var labelloc = LDat[0].IndexOf(label,StringComparison.CurrentCulture);
                            txtitem = LDat[0].Substring((labelloc + label.Length + 2));
                            txtitem = txtitem.Trim(new char[] { '\r', '\n'});                        
                        }
                        displaySlide.Label = new ProPresenter.BO.Common.RVColoredLabel();
                        displaySlide.Label.Label = label;
                        labelset = true;
                    }
                    RVText textElement = displaySlide.PrimaryTextElement;
                    if (null == textElement)
                    {
                        textElement = RVText.GetDefaultTextElement(txtitem);
                    }
                    textElement.PlainText = txtitem;
                    displaySlide.Add(textElement);
                    songpresentation.AddSlide(displaySlide);

                }
                // Blank separators are added only for blocks before the marker block. When
                // insertblanks is false, a single blank slide is added at the end instead.
                if (insertblanks && ralvaviaInfo == null)
                {
                    RVDisplaySlide blankedslide = GetBlankedSlide();
                    songpresentation.AddSlide(blankedslide);
                }
            }
            if (!insertblanks)
            {
                RVDisplaySlide blankedslide = GetBlankedSlide();
                songpresentation.AddSlide(blankedslide);
            }
            int dato = 0;
            if (ralvaviaInfo != null)
            {
                string[] LCCL = ralvaviaInfo.Split(newLine, StringSplitOptions.RemoveEmptyEntries);
                string cclino = LCCL[dato];
                // The number is taken from the last space onward, so "RALVAVIA Song No. 1234" gives "
                // 1234", leading space included.
                var index2 = cclino.LastIndexOfAny(new char[] { ' ' });
                songpresentation.RALVAVIANo = cclino.Substring(index2);
                dato++;
                cclino = LCCL[dato];
                // Every part of the pattern is optional, so a match always succeeds, possibly with
                // empty groups. Example: "© 2003 ABC" gives year "2003" and publisher "ABC"; a
                // line with no four-digit number at the front gives an empty year.
                System.Text.RegularExpressions.Regex ccliregex = new System.Text.RegularExpressions.Regex("Â?©?[ ]*(?<year>\\d{4})?[ ]*(?<publisher>[A-Za-z0-9\\W]+)?");
                System.Text.RegularExpressions.Match matchregex = ccliregex.Match(cclino);
                if (matchregex.Success)
                {
                    songpresentation.Year = matchregex.Groups["year"].Value;
                    songpresentation.Publisher = matchregex.Groups["publisher"].Value;
                }
                dato++;
                cclino = LCCL[dato];
                songpresentation.Author = cclino;
            }               
            return songpresentation;
        }
        /// <summary>
        /// Passes no presentation parameters, so the default size applies and each
        /// delimiter-separated item becomes its own slide.
        /// </summary>
        public static IRVPresentation ImportFromCopiedText(string presentationName, string presentationText, bool insertblanks, List<string> delimiterString)
        {
            return ImportFromCopiedText(presentationName, presentationText, insertblanks, delimiterString, null);

        }
        /// <summary>
        /// Splits text into slides. Delimiters 2 to 4, when given, are first rewritten to blank
        /// lines by ReplaceText, and the text is split on all of them. Items starting with "chorus"
        /// or "verse", or containing "bridge" anywhere, in any case, start a new slide group
        /// labelled by their first line. Other items are joined delimitersPerSlide at a time into
        /// one slide each, placed in the current group if there is one. Null or empty text returns
        /// null.
        /// </summary>
        public static IRVPresentation ImportFromCopiedText(string presentationName, string presentationText, bool insertblanks, List<string> delimiterString, RVPresentationParameters presentationParams)
        {
		    RVPresentation presentation = null;

			if (presentationText != null && presentationText != string.Empty)
			{
				if (presentationParams != null)
				{
					presentation = new RVPresentation(presentationName, presentationParams.Height, presentationParams.Width);
					presentation.Category = presentationParams.SelectedCategory;
				}
				else
				{
					presentation = new RVPresentation(presentationName);
				}
				// Without parameters each item becomes its own slide.
				int delimitersPerSlide = presentationParams != null ? presentationParams.DelemetersPerSlide : 1;

				// delimiterString needs at least two entries, and five once it has more than two,
				// since indexes 2 to 4 are then read.
				string[] delimiters = new string[5];
                delimiters[0] = delimiterString[0];
                delimiters[1] = delimiterString[1];
                if (delimiterString.Count > 2)
                {
                    delimiters[2] = delimiterString[2];
                    delimiters[3] = delimiterString[3];
                    delimiters[4] = delimiterString[4];

                    //for old formats, remove the added delimiter string and add the default delimiters in its place
                    if (presentationText.Contains(delimiterString[2]))
                    {
                        presentationText = ReplaceText(presentationText, delimiterString[2]);
                    }
                    if (presentationText.Contains(delimiterString[3]))
                    {
                        presentationText = ReplaceText(presentationText, delimiterString[3]);
                    }
                    if (presentationText.Contains(delimiterString[4]))
                    {
                        presentationText = ReplaceText(presentationText, delimiterString[4]);
                    }
                }
                
				string[] presentationItems;
				if (delimiterString[0] == "\r\n")
				{
					presentationItems = presentationText.Split(delimiters, StringSplitOptions.None);
				}
				else
				{
					presentationItems = presentationText.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
				}

                int blankInserted = 0;
				StringBuilder slideTextComposer = new StringBuilder();
				int count = 0;
                string slideText;
                RVSlideGroup currentSlideGroup = null;
				foreach (string presentationItem in presentationItems)
				{
                    if (!string.IsNullOrEmpty(presentationItem))
                    {
						// TrimStart with an empty array removes leading white space, so "  Verse
						// 1" is tested as "Verse 1".
						string trimmedPresentationItem = presentationItem.TrimStart(new Char[] { });
							// ToLower makes the test case-insensitive. "CHORUS" and "Verse 2"
							// match at the start, and "bridge" matches anywhere in the item, as in
							// "Pre-Bridge".
							if (trimmedPresentationItem.ToLower().StartsWith("chorus", System.StringComparison.CurrentCulture)
								|| trimmedPresentationItem.ToLower().StartsWith("verse", System.StringComparison.CurrentCulture)
								|| trimmedPresentationItem.ToLower().Contains("bridge"))
							{
								// Text gathered so far becomes a slide of the previous group
								// before the new group starts.
								slideText = slideTextComposer.ToString();
								slideTextComposer.Clear();
								if (! string.IsNullOrEmpty(slideText))
								{
									AddNewSlide(presentation, slideText, ref blankInserted, currentSlideGroup);
								}

							    currentSlideGroup = new RVSlideGroup();
								// A one-line header is only a label and resets the count. A
								// multi-line header gives its first line as the label and the rest
								// as the start of the slide text, which counts as one item when
								// delimitersPerSlide is not 1.
								if (trimmedPresentationItem.IndexOf("\r\n", System.StringComparison.CurrentCulture) == -1)
								{
									currentSlideGroup.SetLabel(trimmedPresentationItem);

								    count = 0;
								}
								else
								{
								    currentSlideGroup.SetLabel(trimmedPresentationItem.Substring(0, trimmedPresentationItem.IndexOf("\r\n", System.StringComparison.CurrentCulture)));
								    slideTextComposer.Append(trimmedPresentationItem.Substring(trimmedPresentationItem.IndexOf("\r\n", System.StringComparison.CurrentCulture) + 2));
								    slideTextComposer.Append(Environment.NewLine);
								    if (delimitersPerSlide != 1)
								    {
								        count = 1;
								    }
								}
								presentation.AddSlideGroup(currentSlideGroup);

							    // In the usual case the header has been consumed here and is not
							    // appended again as text.
							    if (count != delimitersPerSlide)
							    {
							        continue;
							    }
							}

							// Items are joined with line breaks until delimitersPerSlide of them
							// have been taken. Example with 2: items "a", "b" and "c" give the
							// slide "a\r\nb" and, from the flush after the loop, the slide
							// "c\r\n".
							slideTextComposer.Append(presentationItem);
						    count++;						
						if (count == delimitersPerSlide)
						{
						    slideText = slideTextComposer.ToString();
						    slideTextComposer.Clear();
						    count = 0;
						    AddNewSlide(presentation, slideText, ref blankInserted, currentSlideGroup);
						}
						else
						{
						    slideTextComposer.Append(Environment.NewLine);
                        }
                    }
                }
                // Flushes text left over when the items ran out before a full slide.
                slideText = slideTextComposer.ToString();
                if (!string.IsNullOrEmpty(slideText))
                {
                    AddNewSlide(presentation, slideText, ref blankInserted, currentSlideGroup);
                }
				// PostCreateProcessing runs once, after all slides are in place.
				presentation.PostCreateProcessing();
			}
            return presentation;
        }
        
        /// <summary>
        /// Builds a slide with the text and adds it to the group, or to the presentation when there
        /// is no group, through DispatchIfRequired. blankInserted counts consecutive empty texts
        /// across calls. The first empty slide is kept, later consecutive ones are dropped, and any
        /// non-empty text resets the count. Example: "", "", "x" keeps the first blank and "x".
        /// </summary>
        private static void AddNewSlide(IRVPresentation presentation, string slideText, ref int blankInserted, RVSlideGroup slideGroup = null)
        {
			RVDisplaySlide newSlide = RVDisplaySlide.CreateSlide(true);
			RVText textElement = newSlide.PrimaryTextElement;
			if (null == textElement)
			{
				textElement = RVText.GetDefaultTextElement(slideText);
			}
			textElement.PlainText = slideText;
			if (string.IsNullOrEmpty(slideText))
			{
				blankInserted++;
			}
			else
			{
				blankInserted = 0;
			}
			if (blankInserted <= 1)
			{
				newSlide.Add(textElement);
			    if (slideGroup != null)
			    {
			        RVBOHelper.DispatchIfRequired(() =>
			        {
			            slideGroup.AddSlide(newSlide, true);
			        });
			    }
			    else
				{
					RVBOHelper.DispatchIfRequired(() =>
					{
						presentation.AddSlide(newSlide);
					});
				}
			}
		}

        public static RVDisplaySlide CreateSlideFromText(string slideText)
        {
			RVDisplaySlide newSlide = RVDisplaySlide.CreateSlide(true);
            SetTextOnSlide(newSlide, slideText);
			return newSlide;
		}

        /// <summary>
        /// Reuses the slide's primary text element when there is one; otherwise a default element
        /// is created and added before the text is set.
        /// </summary>
        public static void SetTextOnSlide(RVDisplaySlide slide, string slideText)
        {
            RVText textElement = slide.PrimaryTextElement;
            if (null == textElement)
            {
                textElement = RVText.GetDefaultTextElement(slideText);
                slide.Add(textElement);
            }
            textElement.PlainText = slideText;
        }

        public static IRVPresentation ImportFromCopiedText( string presentationName , string presentationText ,  List<string> delimiterString )
        {
            return ImportFromCopiedText( presentationName , presentationText , false , delimiterString );
        }
        /// <summary>
        /// Turns each occurrence of ReplaceString, together with the two characters after it, into
        /// a blank line, recursing until none is left. Example: "A\r\n[X]\r\nB" with "[X]" becomes
        /// "A\r\n\r\n\r\nB". Each occurrence needs two characters after it, or Substring throws
        /// ArgumentOutOfRangeException. Replace handles all identical pieces at once, and the
        /// recursion covers occurrences followed by different characters.
        /// </summary>
        private static string ReplaceText(string Presentation, string ReplaceString)
        {
            string Test = Presentation.Substring(Presentation.IndexOf(ReplaceString, StringComparison.CurrentCulture), ReplaceString.Length + 2);
            Presentation = Presentation.Replace(Test, "\r\n\r\n");
            if (Presentation.Contains(ReplaceString))
            {
                Presentation = ReplaceText(Presentation, ReplaceString);
            }
            return Presentation;
        }
        /// <summary>
        /// Reads a zip bundle with UTF-8 entry names. Presentation files are extracted flat into
        /// the temp folder, converted from older formats when needed, and loaded with a new ID.
        /// They are sized and categorised from the parameters on the UI thread, and their media
        /// paths are pointed at the media repository. Other files are extracted into temp under
        /// their bundle path and handed to ManageMediaSkipAutoCheck; unless
        /// excludeMediaFromPlaylist is set, they are added to the media or audio playlist. An error
        /// on one entry is logged and the rest continue.
        /// </summary>
        public static List<IRVPresentation> ImportFromBundle(string importPath, RVImportExportMode importMode, RVPresentationParameters presentationParams, bool excludeMediaFromPlaylist = false)
        {
			List<IRVPresentation> importedPresentations = new List<IRVPresentation>();

            try
            {
                if ( importPath != null )
                {
                    Ionic.Zip.ReadOptions optionsForUnicode = new Ionic.Zip.ReadOptions();
                    optionsForUnicode.Encoding = Encoding.UTF8;
                    using (Ionic.Zip.ZipFile presentationBundle = Ionic.Zip.ZipFile.Read( importPath ,optionsForUnicode ) )
                    {
                        RVPlaylistDocument mediaPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Media);
                        RVPlaylistDocument audioPlaylistDocument = RVPlaylistDocument.GetPlaylistDocument(RVPlaylistDocumentType.Audio);
                        List<Ionic.Zip.ZipEntry> items = presentationBundle.Entries.ToList();
                        // Counts the file entries that aren't PRO6 files, PRO5 ones included; the
                        // count is passed unchanged to ManageMediaSkipAutoCheck for every media
                        // file.
                        int indexPositionOfSlot = 0;
                        foreach (Ionic.Zip.ZipEntry item in items)
                        {
                            if ( !item.IsDirectory )
                            {
                                if ( !ProPresenter.Common.RVFilePath.ExtensionMatches( item.FileName , RVFileExtensions.PRO6 ) ||
                                     ProPresenter.Common.RVFilePath.ExtensionMatches( item.FileName , RVFileExtensions.PRO5 ) )
                                {
                                    indexPositionOfSlot++;
                                }
                            }
                        }
                        foreach (Ionic.Zip.ZipEntry item in items)
                        {
                            // Unicode normalisation to form C is written back into the entry, so
                            // the extracted file carries the composed name.
                            item.FileName = item.FileName.Normalize();

                            try
                            {
                                if (!item.IsDirectory)
                                {
                                    if (ProPresenter.Common.RVFilePath.ExtensionMatches(item.FileName, RVFileExtensions.PRO6) ||
                                        ProPresenter.Common.RVFilePath.ExtensionMatches(item.FileName, RVFileExtensions.PRO5))
                                    {
                                        // Keeping only the file name makes Extract write straight
                                        // into the temp folder. "Sunday/Hymn.pro6" lands in
                                        // <temp>\Hymn.pro6, replacing any file of that name.
                                        item.FileName = Path.GetFileName(item.FileName);
                                        string tempDirectoryPath = Path.GetTempPath();                                       
									    item.Extract(tempDirectoryPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                        tempDirectoryPath = Path.Combine(tempDirectoryPath, item.FileName);

                                        //if we are dealing with a file which the assigned type is pro or propres, run it through the migration tool and get a corrected file.
                                        ProFileType fileType = MigrationClient.DetermineFileType(Path.GetExtension(item.FileName));
                                        switch (fileType)
                                        {
                                            case ProFileType.Pro4:
                                            case ProFileType.Pro5:

                                                string processedFile;
                                                MigrationClient.ImportProFileUsingXsl(tempDirectoryPath, Path.GetTempPath() , out processedFile);
                                                tempDirectoryPath = processedFile ?? string.Empty;
                                                break;                                            
                                        }
                                        if (!string.IsNullOrEmpty(tempDirectoryPath))
                                        {
                                            RVPresentation importedPresentation = RVPresentation.Load(tempDirectoryPath);
                                            if (presentationParams != null)
                                            {
                                                RVBOHelper.DispatchIfRequired(() =>
                                                {
                                                    importedPresentation.Height = presentationParams.Height;
                                                    importedPresentation.Width = presentationParams.Width;
                                                    importedPresentation.Category = presentationParams.SelectedCategory;
                                                });
                                            }
                                            importedPresentation.ID = Guid.NewGuid();
                                            UpdateMediaPathsForImport(importedPresentation);
                                            importedPresentations.Add(importedPresentation);
                                        }
                                        else
                                        {
                                            // Thrown into the per-entry catch below, which logs
                                            // it; other entries still import.
                                            throw new Exception("Could not migrate file " + item.FileName + "!");
                                        }
                                    }
                                    else
                                    {
                                        string tempDirectoryPath = Path.GetTempPath();
                                        string fileName = item.FileName;
                                        // Zip names use '/', which is converted to '\' for the
                                        // Windows path. GetFullPath resolves "..", so an entry
                                        // such as "media/../../x.mp3" resolves outside the temp
                                        // folder and is refused before extraction.
                                        fileName = fileName.Replace("/", @"\");
                                        string extractionRoot = Path.GetFullPath(tempDirectoryPath);
                                        // The trailing separator stops a sibling folder from
                                        // passing the prefix test: with root "C:\Temp\", the path
                                        // "C:\TempOther\x.mp3" does not match.
                                        if (!extractionRoot.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                                        {
                                            extractionRoot += Path.DirectorySeparatorChar;
                                        }
                                        string extractedFilePath = Path.GetFullPath(Path.Combine(tempDirectoryPath, fileName));
                                        if (!extractedFilePath.StartsWith(extractionRoot, StringComparison.OrdinalIgnoreCase))
                                        {
                                            throw new Exception("Bundle entry " + item.FileName + " lies outside the extraction folder!");
                                        }
									    item.Extract(tempDirectoryPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                                        // GetTempPath returns a path ending with a separator, so
                                        // plain concatenation gives the extracted file's full
                                        // path.
                                        RVMediaCue mediaItem = new RVMediaCue(tempDirectoryPath + fileName);                                            
                                        // The media path becomes whatever ManageMediaSkipAutoCheck
                                        // returns, and the playlist code below uses that path.
                                        mediaItem.MediaPath =
                                            RVUIServices.ManageMediaSkipAutoCheck(mediaItem.MediaPath, indexPositionOfSlot);
                                        // Check userResponse from file copy
                                        RVFileExistsUserResponses userResponse = RVUIServices.GetFileOverwriteUserResponse();
                                        if (!excludeMediaFromPlaylist)
                                        {
                                            // Playlist changes run on the UI thread through
                                            // DispatchIfRequired. Images and videos go to the
                                            // media playlist, and on a Yes answer existing items
                                            // with exactly the same path are removed first, so the
                                            // new item replaces them. Audio goes to the audio
                                            // playlist without that check. Other media types are
                                            // not added.
                                            RVBOHelper.DispatchIfRequired(() =>
                                            {
                                                if (mediaItem.MediaType == RVDisplayElementType.Image ||
                                                        mediaItem.MediaType == RVDisplayElementType.Video)
                                                {
                                                    //Remove the duplicates
                                                    if (userResponse == RVFileExistsUserResponses.Yes)
                                                    {
                                                        // Iterating a copy lets items be removed from
                                                        // ActivePlaylistItems during the loop.
                                                        List<IRVPlaylistItem> playlistItems = new List<IRVPlaylistItem>(mediaPlaylistDocument.DefaultPlaylist.ActivePlaylistItems.ToList());
                                                        foreach (IRVPlaylistItem listItem in playlistItems)
                                                        {
                                                            RVMediaPlaylistItem rvplaylistItem = listItem as RVMediaPlaylistItem;

                                                            if (rvplaylistItem != null && rvplaylistItem.Path.Equals(mediaItem.MediaPath) && mediaPlaylistDocument.DefaultPlaylist.ActivePlaylistItems.Contains(rvplaylistItem))
                                                            {
                                                                mediaPlaylistDocument.DefaultPlaylist.ActivePlaylistItems.Remove(rvplaylistItem);
                                                            }
                                                        }
                                                    }

                                                    mediaPlaylistDocument.DefaultPlaylist.AddItem(new RVMediaPlaylistItem(mediaItem));
                                                }
                                                else if (mediaItem.MediaType == RVDisplayElementType.Audio)
                                                {
                                                    audioPlaylistDocument.DefaultPlaylist.AddItem(new RVMediaPlaylistItem(mediaItem));
                                                }
                                            });
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                RVLogManager.Logger.Error(e.ToString());
                            }
                        }
                    }
                }
            }
            catch ( Exception e )
            {
                RVLogManager.Logger.Error( e.ToString() );
            }
            return importedPresentations;
        }

        /// <summary>
        /// Points every media reference of an imported presentation at the media repository,
        /// keeping only the file name: audio under "Audio", video under "Video" and images under
        /// "Images". Example: a background image "E:\Old\sky.jpg" becomes
        /// &lt;repository&gt;\Images\sky.jpg. Display elements, audio cues of type Audio and the
        /// background cue are handled; other media types keep their paths.
        /// </summary>
        private static void UpdateMediaPathsForImport(RVPresentation importedPresentation)
        {
            if  (importedPresentation != null)
            {
                RVPreferencesGeneral prefs = RVPreferencesGeneral.GetInstance();
                foreach ( IRVDisplaySlide slide in importedPresentation.Slides )
                {
                    foreach ( RVDisplayElement element in slide.DisplayElements )
                    {                        
                        RVVideo movie = element as RVVideo;
                        RVImage picture = element as RVImage;
                        RVAudio audio = element as RVAudio;
                        if (audio != null)
                        {
                            audio.FilePath = Path.Combine(prefs.MediaRepositoryPath, "Audio", audio.FileName);
                        }
                        else if (movie != null)
                        {
                            movie.FilePath = Path.Combine(prefs.MediaRepositoryPath, "Video", movie.FileName);
                        }
                        else if (picture != null)
                        {
                            picture.FilePath = Path.Combine(prefs.MediaRepositoryPath, "Images", picture.FileName);
                        }
                    }
                }
                foreach ( IRVDisplaySlide slide in importedPresentation.Slides )
                {
                    foreach ( RVMediaCue audioCue in slide.AudioCues )
                    {
                        string fileName = RVBOHelper.GetFileNameWithExtensionFromPath(audioCue.MediaPath);
                        if (audioCue.MediaType == RVDisplayElementType.Audio)
                        {
                            audioCue.MediaPath = Path.Combine(prefs.MediaRepositoryPath, "Audio", fileName);
                        }
                    }

                    RVMediaCue backgroundMediaCue = slide.BackgroundMediaCue;
                    if (backgroundMediaCue != null)
                    {
                        string fileName = RVBOHelper.GetFileNameWithExtensionFromPath(backgroundMediaCue.MediaPath);
                        if (backgroundMediaCue.MediaType == RVDisplayElementType.Image)
                        {
                            backgroundMediaCue.MediaPath = Path.Combine(prefs.MediaRepositoryPath, "Images", fileName);
                        }
                        else if (backgroundMediaCue.MediaType == RVDisplayElementType.Video)
                        {
                            backgroundMediaCue.MediaPath = Path.Combine(prefs.MediaRepositoryPath, "Video", fileName);
                        }
                    }
                }
            }
        }
        #endregion
        #region Import PowerPoint
        /// <summary>
        /// Converts a PowerPoint deck into text slides through COM automation, opening the deck
        /// without a window. The first slide gives the presentation's background colour and the
        /// slide master its size. Each slide becomes a display slide with its background colour and
        /// notes, and every shape with a text frame becomes a text element. A failing slide is
        /// logged and keeps whatever was added before the failure; other failures are shown and
        /// logged. The finally block closes the deck and quits PowerPoint.
        /// </summary>
        public static IRVPresentation ImportPowerPointAsText(string pptOriginalPath)
        {
            RVPresentation presentation = null;
            Microsoft.Office.Interop.PowerPoint.Application powerPoint = null;
            Microsoft.Office.Interop.PowerPoint.Presentation pptFile = null;

            try
            {
                string presentationName = RVBOHelper.GetNameFromPath(pptOriginalPath);
                presentation = new RVPresentation(presentationName);

                RVDisplaySlide slide = null;

                powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();

                pptFile = powerPoint.Presentations.Open(
                      pptOriginalPath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);

                Microsoft.Office.Interop.PowerPoint.Slide pptSlide = null;
                if (pptFile.Slides.Count > 0)
                {
                    // PowerPoint collections are 1-based, so index 1 is the first slide.
                    Microsoft.Office.Interop.PowerPoint.Slide mainSlide = pptFile.Slides[1];
                    // FromOle reads the colour in OLE order, with red in the low byte: 0x0000FF
                    // gives pure red.
                    Color c = System.Drawing.ColorTranslator.FromOle(mainSlide.Background.Fill.ForeColor.RGB);

                    presentation.UseBackgroundColor = true;
                    presentation.BackgroundColor = c;
                    presentation.Width = pptFile.SlideMaster.Width;
                    presentation.Height = pptFile.SlideMaster.Height;
                }
                for (int slideIndex = 1; slideIndex <= pptFile.Slides.Count; slideIndex++)
                {
                    pptSlide = pptFile.Slides[slideIndex];
                    try
                    {
                        slide = RVDisplaySlide.CreateSlide( false );
                        slide.UseBackgroundColor = true;
                        System.Drawing.Color c =

                            System.Drawing.ColorTranslator.FromOle( pptSlide.Background.Fill.ForeColor.RGB );
                        slide.BackgroundColor = c;
                        slide.Notes = GetNotesForSlide( pptSlide );
                        // The slide is added before its shapes are read, so an exception in a
                        // shape leaves a partly filled slide in the presentation.
                        presentation.AddSlide( slide );
                        foreach ( Microsoft.Office.Interop.PowerPoint.Shape pptShape
                             in pptSlide.Shapes )
                        {
                            if ( pptShape.HasTextFrame == MsoTriState.msoTrue )
                            {
                                ImportPowerPointTextShape( pptSlide , pptShape , slide );
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        RVLogManager.Logger.Error(e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}
            finally
            {
                if (pptFile != null)
                {
                    pptFile.Close();
                }
                if (powerPoint != null)
                {
                    powerPoint.Quit();
                }
            }
            return presentation;
        }
        /// <summary>
        /// Works like ImportPowerPointAsText, except that shapes without text are rendered to PNG
        /// files and shown as images. The images go under the presentation's resources directory,
        /// "ImportedImages\&lt;name&gt;(&lt;id&gt;)" in the media repository, in one subfolder per
        /// slide named after the PowerPoint slide.
        /// </summary>
        public static IRVPresentation ImportPowerPointAsTextAndImage(string pptOriginalPath)
        {
            RVPresentation presentation = null;
            Microsoft.Office.Interop.PowerPoint.Application powerPoint = null;
            Microsoft.Office.Interop.PowerPoint.Presentation pptFile = null;

            try
            {
                string presentationName = RVBOHelper.GetNameFromPath(pptOriginalPath);
                presentation = new RVPresentation(presentationName);


                RVDisplaySlide slide = null;
                //this will add the collected shapes as RVImages to the slide 

                powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();

                pptFile = powerPoint.Presentations.Open(
                      pptOriginalPath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);

                string path = GetPowerPointFolderPath(presentationName, presentation.ID);
                presentation.ResourcesDirectory = path;
               Directory.CreateDirectory(path);

                Microsoft.Office.Interop.PowerPoint.Slide pptSlide = null;
                if (pptFile.Slides.Count > 0)
                {
                    Microsoft.Office.Interop.PowerPoint.Slide slideMainMaster = pptFile.Slides[1];
                    Color c = System.Drawing.ColorTranslator.FromOle(slideMainMaster.Background.Fill.ForeColor.RGB);
                    presentation.UseBackgroundColor = true;
                    presentation.BackgroundColor = c;
                    presentation.Width = pptFile.SlideMaster.Width;
                    presentation.Height = pptFile.SlideMaster.Height;
                }
                for (int slideIndex = 1; slideIndex <= pptFile.Slides.Count; slideIndex++)
                {
                    pptSlide = pptFile.Slides[slideIndex];
                    string newpptPath = Path.Combine(presentation.ResourcesDirectory, pptSlide.Name);
                    Directory.CreateDirectory(newpptPath);


                    try
                    {
                        slide = RVDisplaySlide.CreateSlide( false );
                        slide.UseBackgroundColor = true;
                        System.Drawing.Color c =

                            System.Drawing.ColorTranslator.FromOle( pptSlide.Background.Fill.ForeColor.RGB );
                        slide.BackgroundColor = c;
                        slide.Notes = GetNotesForSlide( pptSlide );
                        presentation.AddSlide( slide );
                        foreach ( Microsoft.Office.Interop.PowerPoint.Shape pptShape
                             in pptSlide.Shapes )
                        {
                            // Auto shapes and placeholders become text only when they actually
                            // hold text, otherwise images. Text boxes always become text, and any
                            // other shape type becomes an image.
                            switch ( pptShape.Type )
                            {
                                case MsoShapeType.msoAutoShape:
                                case MsoShapeType.msoPlaceholder:
                                    {
                                        if ( pptShape.HasTextFrame == MsoTriState.msoTrue && pptShape.TextFrame.HasText == MsoTriState.msoTrue )
                                        {
                                            ImportPowerPointTextShape( pptSlide, pptShape, slide );
                                        }
                                        else
                                        {
                                            ImportPowerPointPictureShape( pptSlide, pptShape, slide, newpptPath );   
                                        }
                                        break;
                                    }
                                case MsoShapeType.msoTextBox:
                                    {
                                        ImportPowerPointTextShape( pptSlide, pptShape, slide );
                                        break;
                                    }
                                default:
                                    {
                                        ImportPowerPointPictureShape( pptSlide, pptShape, slide, newpptPath );                                      
                                        break;
                                    }
                            }
                        }
                    }
                    catch(Exception e)
                    {
                        RVLogManager.Logger.Error(e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}
            finally
            {
                if (pptFile != null)
                {
                    pptFile.Close();
                }
                if (powerPoint != null)
                {
                    powerPoint.Quit();
                }
            }
            return presentation;
        }
        /// <summary>
        /// Collects the shape's paragraphs by index until one comes back with empty text and builds
        /// a FlowDocument from them. It is added as a text element placed at the shape's rectangle,
        /// relative to the master's size. Vertical alignment and font size are read from the range
        /// reached after the loop, the one past the last paragraph.
        /// </summary>
        private static void ImportPowerPointTextShape(Microsoft.Office.Interop.PowerPoint.Slide pptSlide, Microsoft.Office.Interop.PowerPoint.Shape pptShape, RVDisplaySlide rvDisplaySlide)
        {
            if (pptShape.HasTextFrame == MsoTriState.msoTrue)
            {
                int count = 1;
                TextRange paraTextRange = pptShape.TextFrame.TextRange.Paragraphs(count, 1);
                List<TextRange> paraTextRangeList = new List<TextRange>();
                while (!string.IsNullOrEmpty(paraTextRange.Text))
                {
                    paraTextRangeList.Add(paraTextRange);
                    count++;
                    paraTextRange = pptShape.TextFrame.TextRange.Paragraphs(count, 1);
                }

                FlowDocument document = CreateFlowDocument(paraTextRangeList);
                RVText text = new RVText();
                // If Parent isn't a TextFrame, the 'as' yields null and GetVerticalAlignment
                // returns Center.
                text.VerticalAlignment = GetVerticalAlignment(paraTextRange.Parent as TextFrame);
                text.Document = document;
                RectangleF slideRect =
                    new RectangleF(0, 0, pptSlide.Master.Width, pptSlide.Master.Height);
                RVRect3D rectShapeRVRect3D =
                    new RVRect3D(pptShape.Left, pptShape.Top, pptShape.Width, pptShape.Height);
                text.Position = new RVRect3D(rectShapeRVRect3D, slideRect);
                rvDisplaySlide.Add(text);
                text.Font.Size = paraTextRange.Font.Size;
            }
        }
        /// <summary>
        /// Each run containing a line break is split into paragraphs with the run's formatting. A
        /// trailing break yields no empty paragraph: "A\r\nB\r\n" splits into three pieces,
        /// runCount drops to 2, and "A" and "B" result. Each paragraph object is added to Blocks
        /// once.
        /// </summary>
        public static FlowDocument CreateFlowDocument(List<TextRange> paraTextRangeList)
        {
            FlowDocument flowDocument = new FlowDocument();
            foreach (TextRange paraItem in paraTextRangeList)
            {
                int count = 1;
                // Runs are read by index until one has empty text, the same way paragraphs are
                // read in ImportPowerPointTextShape.
                TextRange runTextRange = paraItem.Runs(count, 1);
                List<Run> runList = new List<Run>();
                while (!string.IsNullOrEmpty(runTextRange.Text))
                {
                    runList.Add(CreateRun(runTextRange));
                    count++;
                    runTextRange = paraItem.Runs(count, 1);
                }

                System.Windows.Documents.Paragraph paragraph = new System.Windows.Documents.Paragraph();
                paragraph.TextAlignment = GetAlignment(paraItem);
                foreach (Run item in runList)
                {
                    //for carrage return 
                    if (item.Text.Contains(Environment.NewLine))
                    {
                        string[] parsedText = item.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                        Run updatedRun = new Run();
                        RVBOHelper.CopyFormatting(item, updatedRun);
                        int runCount = parsedText.Length;
                        if (runCount > 0)
                        {
                            updatedRun.Text = parsedText[0];
                            paragraph.Inlines.Add(updatedRun);
                            // Several runs share one paragraph, so it is added to Blocks only the
                            // first time.
                            if (!flowDocument.Blocks.Contains(paragraph))
                            {
                                flowDocument.Blocks.Add(paragraph);
                            }

                            if (item.Text.EndsWith(Environment.NewLine, StringComparison.CurrentCulture))
                            {
                                runCount--;
                            }
                        }
                        // Each further piece starts its own paragraph. Since the variable now
                        // points at that last paragraph, the remaining runs of this PowerPoint
                        // paragraph are appended to it.
                        for (int i = 1; i < runCount; i++)
                        {

                            paragraph = new System.Windows.Documents.Paragraph();
                            paragraph.TextAlignment = GetAlignment(paraItem);

                            updatedRun = new Run();
                            RVBOHelper.CopyFormatting(item, updatedRun);
                            updatedRun.Text = parsedText[i];
                            paragraph.Inlines.Add(updatedRun);
                            flowDocument.Blocks.Add(paragraph);
                        }
                    }
                    else
                    {
                        paragraph.Inlines.Add(item);
                        if (!flowDocument.Blocks.Contains(paragraph))
                        {
                            flowDocument.Blocks.Add(paragraph);
                        }
                    }
                }
            }
            return flowDocument;
        }

        /// <summary>
        /// Alignments other than the four listed, such as distributed, fall back to Center.
        /// </summary>
        private static System.Windows.TextAlignment GetAlignment(Microsoft.Office.Interop.PowerPoint.TextRange paraTextRange)
        {
            switch (paraTextRange.ParagraphFormat.Alignment)
            {
                case PpParagraphAlignment.ppAlignCenter:
                    return System.Windows.TextAlignment.Center;
                case PpParagraphAlignment.ppAlignJustify:
                    return System.Windows.TextAlignment.Justify;
                case PpParagraphAlignment.ppAlignLeft:
                    return System.Windows.TextAlignment.Left;
                case PpParagraphAlignment.ppAlignRight:
                    return System.Windows.TextAlignment.Right;
                default:
                    return System.Windows.TextAlignment.Center;
            }
        }
        /// <summary>
        /// Turns a PowerPoint run into a WPF Run. Carriage returns and vertical-tab characters
        /// become Environment.NewLine, which CreateFlowDocument splits on, so "One\rTwo" becomes
        /// "One\r\nTwo". Size, font family and colour are copied, and bold, italic or underline are
        /// set only for an explicit msoTrue.
        /// </summary>
        private static System.Windows.Documents.Run CreateRun(Microsoft.Office.Interop.PowerPoint.TextRange textRange)
        {
            string text = textRange.Text;
            text = text.Replace("\r", System.Environment.NewLine);
            text = text.Replace("\x0B", System.Environment.NewLine);
            Run run = new Run(text);
            run.FontSize = textRange.Font.Size;
            run.FontFamily = new System.Windows.Media.FontFamily( textRange.Font.Name );
            if ( textRange.Font.Bold == MsoTriState.msoTrue )
            {
                run.FontWeight = System.Windows.FontWeights.Bold;
            }
            if ( textRange.Font.Italic == MsoTriState.msoTrue )
            {
                run.FontStyle = System.Windows.FontStyles.Italic;
            }
            if ( textRange.Font.Underline == MsoTriState.msoTrue )
            {
                run.TextDecorations = System.Windows.TextDecorations.Underline;
            }
            // For a plain RGB value FromOle gives alpha 255, so the brush is opaque.
            Color color = System.Drawing.ColorTranslator.FromOle(textRange.Font.Color.RGB);
            run.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B));

            return run;
        }
        /// <summary>
        /// Bottom anchors map to Bottom and top anchors to Top; middle, any other anchor and a null
        /// frame give Center.
        /// </summary>
        private static RVVerticalAlignment GetVerticalAlignment(Microsoft.Office.Interop.PowerPoint.TextFrame textFrame)
        {
            RVVerticalAlignment result = RVVerticalAlignment.Center;

            if (null == textFrame)
            {              
                return result;
            }
            switch ( textFrame.VerticalAnchor)
            {
                case Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorBottom:
                case Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorBottomBaseLine:
                    {
                        result = RVVerticalAlignment.Bottom;
                        break;
                    }
                case Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorTop:
                case Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorTopBaseline:
                    {
                        result = RVVerticalAlignment.Top;
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Renders a shape to PNG and adds it as an image at the shape's position. The file, in the
        /// slide's folder, is named from the shape's alternative text through GetNameFromPath, or
        /// from the shape name when there is none, plus ".png". An existing file is not exported
        /// again, so a second shape with the same name on that slide shows the first shape's image.
        /// </summary>
        private static void ImportPowerPointPictureShape(Microsoft.Office.Interop.PowerPoint.Slide pptSlide, Microsoft.Office.Interop.PowerPoint.Shape pptShape, RVDisplaySlide rvDisplaySlide, string pptDataPath)
        {
            if( pptShape != null )
            {                
                if( pptShape.AlternativeText != string.Empty)
                {
                    pptDataPath = Path.Combine(pptDataPath, RVBOHelper.GetNameFromPath(pptShape.AlternativeText));
                }
                else
                {
                    pptDataPath = Path.Combine(pptDataPath, pptShape.Name);
                }
                pptDataPath = pptDataPath + ".png";
                if (!File.Exists(pptDataPath))
                {
                    pptShape.Export(pptDataPath, PpShapeFormat.ppShapeFormatPNG, (int)pptSlide.Master.Width, (int)pptSlide.Master.Height, PpExportMode.ppRelativeToSlide);
                }

                RVImage newSlide = new RVImage();

                newSlide.FilePath = pptDataPath;

                RectangleF slideRect =
                        new RectangleF( 0 , 0 , pptSlide.Master.Width , pptSlide.Master.Height );
                RVRect3D rectShapeRVRect3D =
                         new RVRect3D( pptShape.Left , pptShape.Top , pptShape.Width , pptShape.Height );
                // Placed with the same shape-to-slide mapping as text shapes, so images and text
                // keep their relative layout.
                newSlide.Position = new RVRect3D( rectShapeRVRect3D , slideRect );

                rvDisplaySlide.Add(newSlide);
            }
        }
        #endregion
        #region Import PowerPoint as background
        /// <summary>
        /// Every slide is rendered to "&lt;n&gt;.jpg" (1-based) and shown full-frame as a single
        /// image, with notes kept. A failed render is logged, and the slide still refers to the
        /// missing image.
        /// </summary>
        /// <summary>
        /// The deck as a PowerPoint presentation: one slide per deck slide, showing the slide's
        /// exported picture and keeping the deck path and slide number so it can be shown live.
        /// Failures are logged and reported; what was read by then is returned.
        /// </summary>
        public static IRVPresentation ImportAsPowerPoint(string pptOriginalPath)
        {
            RVPowerPointPresentation presentation = null;
            try
            {
                string presentationName = RVBOHelper.GetNameFromPath(pptOriginalPath);
                presentation = new RVPowerPointPresentation(presentationName);

                Microsoft.Office.Interop.PowerPoint.Application powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();
                Microsoft.Office.Interop.PowerPoint.Presentation pptFile = powerPoint.Presentations.Open(
                      pptOriginalPath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);

                // Slide images go to a folder unique to this import, named from the presentation
                // name and its ID.
                string path = GetPowerPointFolderPath(presentationName, presentation.ID);
                presentation.ResourcesDirectory = path;
                Directory.CreateDirectory(path);

                for (int slideIndex = 1; slideIndex <= pptFile.Slides.Count; slideIndex++)
                {
                    Microsoft.Office.Interop.PowerPoint.Slide pptSlide = pptFile.Slides[slideIndex];
                    string imagePath = Path.Combine(path, slideIndex + ".jpg");
                    // Each slide is rendered to "<n>.jpg" at the presentation's own width and
                    // height, and the image covers the full frame.
                    pptSlide.Export(imagePath, "jpg", (int)presentation.Width, (int)presentation.Height);

                    RVImage image = new RVImage();
                    image.FilePath = imagePath;
                    image.Position = new RVRect3D(new RVRect3D(0, 0, presentation.Width, presentation.Height),
                        new RectangleF(0, 0, presentation.Width, presentation.Height));

                    RVPowerPointDisplaySlide slide = new RVPowerPointDisplaySlide(image);
                    slide.PowerPointSlideData = new RVPowerPointData { SlideNumber = slideIndex, PresentationPath = pptOriginalPath };
                    slide.Notes = GetNotesForSlide(pptSlide);
                    presentation.AddSlide(slide);
                }
            }
            catch (Exception e)
            {
                RVLogManager.ShowMessage(new RVException(e));
                RVLogManager.Logger.Error(e.ToString());
            }
            return presentation;
        }

        /// <summary>
        /// Uses the same resources-folder scheme as the other image importers and creates each
        /// slide with CreateSlide(false), holding only the image. The finally block closes the deck
        /// and quits PowerPoint.
        /// </summary>
        public static IRVPresentation ImportPowerPointAsBackground(string pptOriginalPath)
        {
            RVPresentation presentation = null;
            Microsoft.Office.Interop.PowerPoint.Application powerPoint = null;
            Microsoft.Office.Interop.PowerPoint.Presentation pptFile = null;

            try
            {
                string presentationName = RVBOHelper.GetNameFromPath(pptOriginalPath);
                presentation = new RVPresentation(presentationName);
                
                RVDisplaySlide slide = null;
                //this will add the collected shapes as RVImages to the slide 
                
                powerPoint = new Microsoft.Office.Interop.PowerPoint.Application();

				pptFile = powerPoint.Presentations.Open(
                      pptOriginalPath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);

				string path = GetPowerPointFolderPath(presentationName, presentation.ID);
				presentation.ResourcesDirectory = path;
                Directory.CreateDirectory(path);

                Microsoft.Office.Interop.PowerPoint.Slide pptSlide = null;

                for (int slideIndex = 1; slideIndex <= pptFile.Slides.Count; slideIndex++)
                {
                    // The render size depends only on the deck's page setup, so it is the same for
                    // every slide. If the deck's height-to-width ratio differs from the default
                    // one, a 9:16 default leads to a 4:3 render at the default height (720 high
                    // gives 960 wide). Any other default leads to a 16:9 render at the default
                    // width (1280 wide gives 720 high). The comparison is exact on floats.
                    float refHeight = RVPresentation.DefaultHeight;
                    float refWidth = RVPresentation.DefaultWidth;

                    float presentationRatio = refHeight / refWidth;
                    float slideRatio = pptFile.PageSetup.SlideHeight / pptFile.PageSetup.SlideWidth;
                    if (slideRatio != presentationRatio)
                    {
                        if (presentationRatio == 0.5625f)
                        {
                            refHeight = RVPresentation.DefaultHeight;
                            refWidth = (refHeight * 4) / 3;
                        }
                        else
                        {
                            refWidth = RVPresentation.DefaultWidth;
                            refHeight = (refWidth * 9) / 16;
                        }
                    }
                    pptSlide = pptFile.Slides[slideIndex];

                    StringBuilder shapeImagePath = new StringBuilder(Path.Combine(path, slideIndex.ToString()));
                    shapeImagePath.Append(".jpg");

                    try
                    {
                        pptSlide.Export(shapeImagePath.ToString(), "jpg", (int)refWidth, (int)refHeight);
                    }
                    catch (Exception e)
                    {
                        RVLogManager.Logger.Error(e.ToString());
                    }

                    RVImage image = new RVImage();

                    image.FilePath = shapeImagePath.ToString();

                    // The image fills the presentation frame whatever size it was rendered at.
                    RectangleF slideRect =
                        new RectangleF(0, 0, presentation.Width, presentation.Height);
                    RVRect3D rectShapeRVRect3D =
                        new RVRect3D(0, 0, presentation.Width, presentation.Height);
                    image.Position = new RVRect3D(rectShapeRVRect3D, slideRect);

                    slide = RVDisplaySlide.CreateSlide(false);
                    slide.Add(image);
                    slide.Notes = GetNotesForSlide(pptSlide);
                    presentation.AddSlide(slide);
                }

            }
            catch (Exception e)
            {
				
				RVLogManager.ShowMessage(new RVException(e));

				RVLogManager.Logger.Error(e.ToString());
			}
            finally
            {
                if (pptFile != null)
                {
                    pptFile.Close();
                }
                if (powerPoint != null)
                {
                    powerPoint.Quit();
                }
            }
            return presentation;
        }

        /// <summary>
        /// Joins the text of the notes page's body placeholders, with no separator between them.
        /// Any exception ends the scan and is logged, and the text gathered so far is returned.
        /// </summary>
        private static string GetNotesForSlide(Microsoft.Office.Interop.PowerPoint.Slide pptSlide)
        {
            string presentationNotes = string.Empty;
            try
            {
                foreach (Microsoft.Office.Interop.PowerPoint.Shape shape in pptSlide.NotesPage.Shapes)
                {
                    if (shape.PlaceholderFormat.Type == Microsoft.Office.Interop.PowerPoint.PpPlaceholderType.ppPlaceholderBody)
                    {
                        presentationNotes += shape.TextFrame.TextRange.Text;
                    }
                }
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(e.ToString());
            }

            return presentationNotes;
        }

        /// <summary>
        /// Example: the name "Easter" gives &lt;media
        /// repository&gt;\ImportedImages\Easter(&lt;id&gt;), with the ID in the Guid's default
        /// hyphenated form.
        /// </summary>
        private static string GetPowerPointFolderPath(string presentationName, Guid ID)
        {
            string pptDataPath = Path.Combine(RVPreferencesGeneral.GetInstance().MediaRepositoryPath, "ImportedImages", string.Format("{0}({1})", presentationName, ID));
            return pptDataPath;
        }

        /// <summary>
        /// Copies an imported image folder for a copied presentation and points the copy's file at
        /// it. The new folder sits next to the old one as "&lt;new name&gt;(&lt;new Guid&gt;)". The
        /// file at newPresentationPath is read whole, every occurrence of the old folder path,
        /// plain and in RVSerializerHelper's serialised form, is replaced, and the file is
        /// rewritten. An empty or missing old folder does nothing.
        /// </summary>
        public static void CopyPowerpointImagePath(string oldPowerPointImagePath, string newPresentationName, string newPresentationPath)
        {
            if (!string.IsNullOrEmpty(oldPowerPointImagePath)) 
            {
				if (Directory.Exists(oldPowerPointImagePath))
				{
					string newPowerPointImagePath = Path.Combine(Path.GetDirectoryName(oldPowerPointImagePath), string.Format("{0}({1})", newPresentationName, Guid.NewGuid()));

					//copy the directory structure
					RVBOHelper.CopyDirectory(oldPowerPointImagePath, newPowerPointImagePath);

					//change the path in the presentation file
					string presentationContent = null;
					using (StreamReader streamReader = new StreamReader(newPresentationPath))
					{
						presentationContent = streamReader.ReadToEnd();
					}
					presentationContent = presentationContent.Replace(oldPowerPointImagePath, newPowerPointImagePath);
					presentationContent = presentationContent.Replace(RVSerializerHelper.SerializeFilePath(oldPowerPointImagePath), RVSerializerHelper.SerializeFilePath(newPowerPointImagePath));

					using (StreamWriter streamWriter = new StreamWriter(newPresentationPath))
					{
						streamWriter.Write(presentationContent);
					}
				}
			}
        }
      
        public static void app_PresentationSave(Presentation Pres)
        {
            PPTEventHandler(Pres);
        }

        public delegate void CallBackPPTSaved(Presentation p);

        public static event Microsoft.Office.Interop.PowerPoint.EApplication_PresentationSaveEventHandler mEApplication_PresentationSaveEventHandler;

        public static void PPTEventHandler(Presentation p)
        {
            System.Windows.Forms.MessageBox.Show("Saved");
        }
        #endregion
        #endregion
    }
}
