/*
 * Builds the fixed set of per-user and machine-wide file and folder paths for three data layouts,
 * each held in its own lazily created singleton that implements IAppDataFolders. Each constructor
 * picks a root folder and derives every other per-user path from it with Path.Combine; the setters
 * are private, so paths never change after construction. RVPro5AppDataFolders and
 * GarroNexDataFolders first ask the registry for a stored AppDataLocation, through RVPro5Registry
 * or RVRegistry(6), and fall back to a folder under ApplicationData when it is missing or empty.
 * GarroNexDataFolders also creates its folders on disk. Reload drops a cached instance, so the
 * next Instance call rebuilds every path and picks up registry changes.
 */
using System;
using System.Linq;
using System.IO;

namespace ProPresenter.Common
{
    /// <summary>
    /// Path set for the Pro4 layout. Its root is always the fixed folder under the user's
    /// ApplicationData and never a registry value. Most file names use the .pro4data and .pro4pl
    /// extensions. Only paths are computed; no folder is created here.
    /// </summary>
    public class RVPro4AppDataFolders : IAppDataFolders
    {
        // Double Locked Singleton pattern 
        private static volatile RVPro4AppDataFolders _instance;
        /// <summary>
        /// Guards the creation and reset of _instance. Each of the three classes has its own lock
        /// and its own cache, so reloading one leaves the others as they are. _instance is
        /// volatile, so the unlocked null check in Instance sees an object only after another
        /// thread has fully built it.
        /// </summary>
        private static object syncRoot = new Object();

        /// <summary>
        /// Root that every per-user path below is combined from. The default root ends with a
        /// directory separator, because its literal ends with one.
        /// </summary>
        public string ProAppData { get; private set; }

        public string PreferencesPath { get; private set; }

        public string AnnouncementsPath { get; private set; }

        public string CrashReportRepoPath { get; private set; }

        public string CrashReportPath { get; private set; }

        public string DefaultMediaPath { get; private set; }

        public string PowerPointDataPath { get; private set; }

        public string DvdDataPath { get; private set; }

        public string OldBiblesPath { get; private set; }

        /// <summary>
        /// Machine-wide folder under CommonApplicationData, shared by all users and independent of
        /// ProAppData.
        /// </summary>
        public string CommonBiblesPath { get; private set; }

        public string ToolBarPath { get; private set; }

        public string PropDocumentPath { get; private set; }

        public string MaskDocumentPath { get; private set; }

        public string RalvaviaDocumentPath { get; private set; }

        public string RalvaviaReportPath { get; private set; }

        public string TemplatesPath { get; private set; }

        public string TemplateImagesPath { get; private set; }

        public string UISettingsPath { get; private set; }

        public string StageDisplaySettingsPath { get; private set; }

        //The file name was changed in ProPrsenter4.1
        public string PreviousStageDisplaySettingsPath { get; private set; }

        public string PurchasedMediaPath { get; private set; }

        //This path has been deprecated in version 5
        public string RalvaviaTemplatePath { get; private set; }

        public string CountdownTimerPath { get; private set; }

        public string ThumbnailPath { get; private set; }

        public string PosterFramesPath { get; private set; }

        public string MediaPlaylistPath { get; private set; }

        public string AudioPlaylistPath { get; private set; }

        //This path has been deprecated in version 5
        public string DvdPlaylistPath { get; private set; }

        public string MediaBrowserPath { get; private set; }

        public string PcoPath { get; private set; }

        public string PrintPreferences { get; private set; }

        public string PlaylistLibraryPath { get; private set; }

        /// <summary>
        /// Double-checked creation. The outer null test skips the lock once an instance exists. The
        /// inner test, run under syncRoot, stops a thread that waited on the lock from building a
        /// second instance. If the constructor throws, _instance stays null and the next call tries
        /// again.
        /// </summary>
        public static RVPro4AppDataFolders Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncRoot) // lock used to protect potential instance from being 
                    {               // created by two different threads simultaneously
                        if (_instance == null)
                        {
                            _instance = new RVPro4AppDataFolders();
                        }
                    }
                }

                return _instance;
            }
        }
        /// <summary>
        /// Fills every path once, in order. Some paths build on earlier ones: CrashReportPath on
        /// CrashReportRepoPath, DvdPlaylistPath on DvdDataPath, and PrintPreferences on
        /// PreferencesPath. Those base assignments must stay ahead of the paths that use them, or
        /// the later Path.Combine calls would receive null.
        /// </summary>
        private RVPro4AppDataFolders()
        {
            //We want to keep our main paths in a class mainly for testing mechanisms.
            string appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio\\ProPresenter4\\");
            this.ProAppData = appDataPath;
            this.PreferencesPath = Path.Combine(this.ProAppData, "Preferences");
            this.AnnouncementsPath = Path.Combine(this.ProAppData, "messageData.pro4data");
            this.CrashReportRepoPath = Path.Combine(this.ProAppData, "CrashReports");
            this.CrashReportPath = Path.Combine(this.CrashReportRepoPath, "CrashReport.pro4data");
            this.DefaultMediaPath = Path.Combine(this.ProAppData, "DefaultMedia");
            this.DvdDataPath = Path.Combine(this.ProAppData, "DVD");
            this.MediaPlaylistPath = Path.Combine(this.ProAppData, "Media.pro4pl");
            this.AudioPlaylistPath = Path.Combine(this.ProAppData, "Audio.pro4pl");
            this.DvdPlaylistPath = Path.Combine(this.DvdDataPath, "dvd.pro4pl");
            this.MediaBrowserPath = Path.Combine(this.ProAppData, "mediabrowser.pro4data");
            this.PowerPointDataPath = Path.Combine(this.ProAppData, "PowerPointData");
            this.PurchasedMediaPath = Path.Combine(this.ProAppData, "PurchasedMedia");
            // An alias, not a separate folder: OldBiblesPath holds the same string as
            // PurchasedMediaPath.
            this.OldBiblesPath = this.PurchasedMediaPath;
            this.CommonBiblesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\Bibles\\");
            this.ToolBarPath = Path.Combine(this.ProAppData, "toolbar.pro4data");
            this.CountdownTimerPath = Path.Combine(this.ProAppData, "countdownTimers.pro4data");
            // Props and Mask documents keep the .pro6 extension in all three layouts. Only the
            // root folder differs between them.
            this.PropDocumentPath = Path.Combine(this.ProAppData, "Props.pro6");
            this.MaskDocumentPath = Path.Combine(this.ProAppData, "Mask.pro6");
            this.RalvaviaDocumentPath = Path.Combine(this.ProAppData, "RALVAVIA.pro4data");
            this.RalvaviaReportPath = Path.Combine(this.ProAppData, "RALVAVIAReport.pro4data");
            this.TemplatesPath = Path.Combine(this.ProAppData, "Templates");
            this.TemplateImagesPath = Path.Combine(this.ProAppData, "Template Images");
            this.UISettingsPath = Path.Combine(this.ProAppData, "UISettings.pro4data");
            this.RalvaviaTemplatePath = Path.Combine(this.ProAppData, "RALVAVIATemplate.pro4data");
            this.StageDisplaySettingsPath = Path.Combine(this.ProAppData, "stageDisplayData.pro4data");
            this.PreviousStageDisplaySettingsPath = Path.Combine(this.ProAppData, "StageDisplaySettings.pro4data");
            this.ThumbnailPath = Path.Combine(this.ProAppData, "Thumbnails");
            this.PosterFramesPath = Path.Combine(this.ProAppData, "PosterFrames");
            this.PcoPath = Path.Combine(this.ProAppData, "PCO.pro4data");
            this.PrintPreferences = Path.Combine(this.PreferencesPath, "PrintPreferences.pro4data");
            this.PlaylistLibraryPath = Path.Combine(this.ProAppData, "PlaylistData");            
        }
        /// <summary>
        /// Reads AppDataLocation from the version-4 registry key. Returns an empty string, never
        /// null, when the key or value is missing or the read fails, because RVRegistry.Read yields
        /// null in each of those cases.
        /// </summary>
        public static string GetStoreAppDataPath()
        {
            RVPro4Registry registry = new RVPro4Registry();
            string appDataPath = string.Empty;
            object value = registry.Read("AppDataLocation");
            if (value != null)
                appDataPath = value.ToString();

            return appDataPath;
        }

        /// <summary>
        /// Only clears the cache; paths are rebuilt on the next Instance access. References already
        /// taken from Instance keep their old paths, so callers must read Instance again after
        /// calling this.
        /// </summary>
        public static void Reload()
        {
            lock (syncRoot)
            {
                _instance = null;   
            }
        }
    }

    /// <summary>
    /// Same shape as the Pro4 class, with .pro5 extensions in most file names. The root differs: an
    /// AppDataLocation stored under the version-5 registry key wins over the default folder.
    /// </summary>
    public class RVPro5AppDataFolders : IAppDataFolders
    {
        // Double Locked Singleton pattern 
        private static volatile RVPro5AppDataFolders _instance;
        private static object syncRoot = new Object();

        public string ProAppData { get; private set; }

        public string PreferencesPath { get; private set; }

        public string AnnouncementsPath { get; private set; }

        public string CrashReportRepoPath { get; private set; }

        public string CrashReportPath { get; private set; }

        public string DefaultMediaPath { get; private set; }

        public string PowerPointDataPath { get; private set; }

        public string DvdDataPath { get; private set; }

        public string OldBiblesPath { get; private set; }

        public string CommonBiblesPath { get; private set; }

        public string ToolBarPath { get; private set; }

        public string PropDocumentPath { get; private set; }

        public string MaskDocumentPath { get; private set; }

        public string RalvaviaDocumentPath { get; private set; }

        public string RalvaviaReportPath { get; private set; }

        public string TemplatesPath { get; private set; }

        public string TemplateImagesPath { get; private set; }

        public string UISettingsPath { get; private set; }

        public string StageDisplaySettingsPath { get; private set; }

        //The file name changed in ProPrsenter4.1
        public string PreviousStageDisplaySettingsPath { get; private set; }

        public string PurchasedMediaPath { get; private set; }

        //This path has been deprecated in version 5
        public string RalvaviaTemplatePath { get; private set; }

        public string CountdownTimerPath { get; private set; }

        public string ThumbnailPath { get; private set; }

        public string PosterFramesPath { get; private set; }

        //Change for 5
        public string MediaPlaylistPath { get; private set; }

        public string AudioPlaylistPath { get; private set; }

        //This path has been deprecated in version 5
        public string DvdPlaylistPath { get; private set; }

        public string MediaBrowserPath { get; private set; }

        //Change for 5
        public string PcoPath { get; private set; }

        public string PrintPreferences { get; private set; }

        public string PlaylistLibraryPath { get; private set; }

        public static RVPro5AppDataFolders Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncRoot) // lock used to protect potential instance from being 
                    {               // created by two different threads simultaneously
                        if (_instance == null)
                        {
                            _instance = new RVPro5AppDataFolders();
                        }
                    }
                }

                return _instance;
            }
        }
        /// <summary>
        /// The registry is read here, inside Instance's lock, so a new AppDataLocation value only
        /// takes effect after Reload. A stored root without a trailing separator still combines
        /// correctly, because Path.Combine inserts one: D:\Data plus Preferences gives
        /// D:\Data\Preferences.
        /// </summary>
        private RVPro5AppDataFolders()
        {
            string appDataPath = GetStoreAppDataPath();
            // A missing value and an empty value are treated alike, since GetStoreAppDataPath
            // returns an empty string for both. A whitespace-only value is not empty, so it is
            // used as the root.
            if(string.IsNullOrEmpty(appDataPath))
                appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio\\ProPresenter5\\");
            //We want to keep our main paths in a class mainly for testing mechanisms.
            this.ProAppData = appDataPath;
            this.PreferencesPath = Path.Combine(this.ProAppData, "Preferences");
            this.AnnouncementsPath = Path.Combine(this.ProAppData, "messageData.pro5data");
            this.CrashReportRepoPath = Path.Combine(this.ProAppData, "CrashReports");
            this.CrashReportPath = Path.Combine(this.CrashReportRepoPath, "CrashReport.pro5data");
            this.DefaultMediaPath = Path.Combine(this.ProAppData, "DefaultMedia");
            this.DvdDataPath = Path.Combine(this.ProAppData, "DVD");
            this.MediaPlaylistPath = Path.Combine(this.ProAppData, "Media.pro5pl");
            this.AudioPlaylistPath = Path.Combine(this.ProAppData, "Audio.pro5pl");
            this.DvdPlaylistPath = Path.Combine(this.DvdDataPath, "dvd.pro5pl");
            this.MediaBrowserPath = Path.Combine(this.ProAppData, "mediabrowser.pro5data");
            this.PowerPointDataPath = Path.Combine(this.ProAppData, "PowerPointData");
            this.PurchasedMediaPath = Path.Combine(this.ProAppData, "PurchasedMedia");
            this.OldBiblesPath = this.PurchasedMediaPath;
            this.CommonBiblesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\Bibles\\");
            this.ToolBarPath = Path.Combine(this.ProAppData, "toolbar.pro5data");
            this.CountdownTimerPath = Path.Combine(this.ProAppData, "countdownTimers.pro5data");
            this.PropDocumentPath = Path.Combine(this.ProAppData, "Props.pro6");
            this.MaskDocumentPath = Path.Combine(this.ProAppData, "Mask.pro6");
            this.RalvaviaDocumentPath = Path.Combine(this.ProAppData, "RALVAVIA.pro5data");
            this.RalvaviaReportPath = Path.Combine(this.ProAppData, "RALVAVIAReport.pro5data");
            this.TemplatesPath = Path.Combine(this.ProAppData, "Templates");
            this.TemplateImagesPath = Path.Combine(this.ProAppData, "Template Images");
            this.UISettingsPath = Path.Combine(this.ProAppData, "UISettings.pro5data");
            this.RalvaviaTemplatePath = Path.Combine(this.ProAppData, "RALVAVIATemplate.pro5data");
            this.StageDisplaySettingsPath = Path.Combine(this.ProAppData, "stageDisplayData.pro5data");
            this.PreviousStageDisplaySettingsPath = Path.Combine(this.ProAppData, "StageDisplaySettings.pro5data");
            this.ThumbnailPath = Path.Combine(this.ProAppData, "Thumbnails");
            this.PosterFramesPath = Path.Combine(this.ProAppData, "PosterFrames");
            this.PcoPath = Path.Combine(this.ProAppData, "PCO.pro5data");
            this.PrintPreferences = Path.Combine(this.PreferencesPath, "PrintPreferences.pro5data");
            this.PlaylistLibraryPath = Path.Combine(this.ProAppData, "PlaylistData");          
        }
        /// <summary>
        /// Same lookup as the Pro4 class, but under the version-5 key. Returns an empty string when
        /// the key or value is missing or the read fails.
        /// </summary>
        public static string GetStoreAppDataPath()
        {
            RVPro5Registry registry = new RVPro5Registry();
            string appDataPath = string.Empty;
            object value = registry.Read("AppDataLocation");
            if (value != null)
                appDataPath = value.ToString();

            return appDataPath;
        }

        /// <summary>
        /// Reads AppDataType the same way and returns its ToString text as it is; nothing in this
        /// class interprets it.
        /// </summary>
        public static string GetStoreAppDataType()
        {
            RVPro5Registry registry = new RVPro5Registry();
            string appDataType = string.Empty;
            object value = registry.Read("AppDataType");
            if (value != null)
                appDataType = value.ToString();

            return appDataType;
        }

        /// <summary>
        /// The next Instance call re-runs the constructor and so re-reads AppDataLocation from the
        /// registry.
        /// </summary>
        public static void Reload()
        {
            lock (syncRoot)
            {
                _instance = null;
            }
        }


        /// <summary>
        /// Returns the LastSyncDate value as unparsed ToString text, or an empty string when it is
        /// absent or unreadable.
        /// </summary>
        public static string GetStoredLastSyncDate()
        {
            RVPro5Registry registry = new RVPro5Registry();
            string lastSyncDate = string.Empty;
            object value = registry.Read("LastSyncDate");
            if (value != null)
                lastSyncDate = value.ToString();

            return lastSyncDate;
        }
    }

    /// <summary>
    /// This class has been added to keep several references to ProPresenter 6 paths and files
    /// to use according to the type of app is running. This class is a Singleton.
    /// </summary>
    public class GarroNexDataFolders : IAppDataFolders
    {
        // Double Locked Singleton pattern 
        private static volatile GarroNexDataFolders _instance;
        /// <summary>
        /// Separate lock from the other two classes. It guards both creation in Instance and the
        /// reset in Reload.
        /// </summary>
        private static object syncRoot = new Object();

        public string ProAppData { get; private set; }

        public string PreferencesPath { get; private set; }

        public string AnnouncementsPath { get; private set; }

        public string CrashReportRepoPath { get; private set; }

        public string CrashReportPath { get; private set; }

        public string DefaultMediaPath { get; private set; }

        public string PowerPointDataPath { get; private set; }

        public string DvdDataPath { get; private set; }

        public string OldBiblesPath { get; private set; }

        public string CommonBiblesPath { get; private set; }

        /// <summary>
        /// Machine-wide bibles folder shared with the Pro5 layout. It is the parent of this class's
        /// CommonBiblesPath and is never created here.
        /// </summary>
        public string Pro5BiblesPath { get; private set; }

        public string ToolBarPath { get; private set; }

        public string PropDocumentPath { get; private set; }

        public string MaskDocumentPath { get; private set; }

        //Change for 6
        public string RalvaviaDocumentPath { get; private set; }

        //Change for 6
        public string RalvaviaReportPath { get; private set; }

        public string TemplatesPath { get; private set; }

        public string TemplateImagesPath { get; private set; }

        public string UISettingsPath { get; private set; }

        public string StageDisplaySettingsPath { get; private set; }

        //Change for 6
        public string StageDisplayLayoutsPath { get; private set; }

        //File renamed in ProPresenter4.1
        public string PreviousStageDisplaySettingsPath { get; private set; }

        public string PurchasedMediaPath { get; private set; }

        //This path has been deprecated in version 5
        public string RalvaviaTemplatePath { get; private set; }

        public string CountdownTimerPath { get; private set; }

        public string ThumbnailPath { get; private set; }

        public string PosterFramesPath { get; private set; }

        //Change for 6
        public string MediaPlaylistPath { get; private set; }

        //Change for 6
        public string AudioPlaylistPath { get; private set; }

        //This path has been deprecated in version 5
        public string DvdPlaylistPath { get; private set; }

        public string MediaBrowserPath { get; private set; }

        //Change for 6
        public string PcoPath { get; private set; }

        public string LocalModulesPath { get; private set; }

        /// <summary>
        /// Holds the same string as LocalModulesPath.
        /// </summary>
        public string LocalBiblesPath { get; private set; }

        /// <summary>
        /// Folder under ProAppData, created on construction like the other folder paths.
        /// </summary>
        public string RemoteStageDisplayPath { get; private set; }

        public string PrintPreferences { get; private set; }

        //Change for 6
        public string PlaylistLibraryPath { get; private set; }

        /// <summary>
        /// Unlike the other two classes, building this instance touches the disk. An IO or
        /// permission error from Directory.CreateDirectory leaves this getter as an exception and
        /// leaves _instance null, so each later call retries the whole constructor.
        /// </summary>
        public static GarroNexDataFolders Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncRoot) // lock used to protect potential instance from being 
                    {               // created by two different threads simultaneously
                        if (_instance == null)
                        {
                            _instance = new GarroNexDataFolders();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Each folder path is created right after it is set. Directory.CreateDirectory also
        /// creates missing parent folders and does nothing for folders that already exist. File
        /// paths such as the .pro6data ones are only computed; the files themselves are never
        /// created.
        /// </summary>
        private GarroNexDataFolders()
        {
            // Reads the root from the version-6 registry key. It falls back to the default folder
            // under ApplicationData when the value is missing or empty.
            string appDataPath = GetStoreAppDataPath();
            if (string.IsNullOrEmpty(appDataPath))
                appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MelvoVio\\ProPresenter6\\");
            //We want to keep our main paths in a class mainly for testing mechanisms.
            this.ProAppData = appDataPath;
            this.PreferencesPath = Path.Combine(this.ProAppData, "Preferences");
            // As the first folder created, this also creates the root folder itself when it is
            // missing.
            Directory.CreateDirectory(this.PreferencesPath);

            this.AnnouncementsPath = Path.Combine(this.ProAppData, "messageData.pro6data");
            this.CrashReportRepoPath = Path.Combine(this.ProAppData, "CrashReports");
            Directory.CreateDirectory(this.CrashReportRepoPath);
            this.CrashReportPath = Path.Combine(this.CrashReportRepoPath, "CrashReport.pro6data");
            this.DefaultMediaPath = Path.Combine(this.ProAppData, "DefaultMedia");
            Directory.CreateDirectory(this.DefaultMediaPath);
            this.DvdDataPath = Path.Combine(this.ProAppData, "DVD");
            Directory.CreateDirectory(this.DvdDataPath);
            this.MediaPlaylistPath = Path.Combine(this.ProAppData, "Media.pro6pl");
            this.AudioPlaylistPath = Path.Combine(this.ProAppData, "Audio.pro6pl");
            this.DvdPlaylistPath = Path.Combine(this.DvdDataPath, "dvd.pro6pl");
            this.MediaBrowserPath = Path.Combine(this.ProAppData, "mediabrowser.pro6data");
            this.PowerPointDataPath = Path.Combine(this.ProAppData, "PowerPointData");
            Directory.CreateDirectory(this.PowerPointDataPath);
            this.PurchasedMediaPath = Path.Combine(this.ProAppData, "PurchasedMedia");
            Directory.CreateDirectory(this.PurchasedMediaPath);
            this.OldBiblesPath = this.PurchasedMediaPath;
            // Pro6 bibles use a Pro6 subfolder of the machine-wide bibles folder. Creating it also
            // creates that parent folder.
            this.CommonBiblesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\Bibles\\Pro6\\");
            Directory.CreateDirectory(this.CommonBiblesPath);
            this.Pro5BiblesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\Bibles\\");
            this.ToolBarPath = Path.Combine(this.ProAppData, "toolbar.pro6data");
            this.CountdownTimerPath = Path.Combine(this.ProAppData, "countdownTimers.pro6data");
            this.PropDocumentPath = Path.Combine(this.ProAppData, "Props.pro6");
            this.MaskDocumentPath = Path.Combine(this.ProAppData, "Mask.pro6");
            this.RalvaviaDocumentPath = Path.Combine(this.ProAppData, "RALVAVIA.pro6data");
            this.RalvaviaReportPath = Path.Combine(this.ProAppData, "RALVAVIAReport.pro6data");
            this.TemplatesPath = Path.Combine(this.ProAppData, "Templates");
            Directory.CreateDirectory(this.TemplatesPath);
            this.TemplateImagesPath = Path.Combine(this.ProAppData, "Template Images");
            Directory.CreateDirectory(this.TemplateImagesPath);
            this.UISettingsPath = Path.Combine(this.ProAppData, "UISettings.pro6data");
            this.RalvaviaTemplatePath = Path.Combine(this.ProAppData, "RALVAVIATemplate.pro6data");
            this.StageDisplaySettingsPath = Path.Combine(this.ProAppData, "stageDisplayData.pro6data");
            this.StageDisplayLayoutsPath = Path.Combine(this.ProAppData, "stageDisplayLayouts.pro6data");
            this.PreviousStageDisplaySettingsPath = Path.Combine(this.ProAppData, "StageDisplaySettings.pro6data");
            this.ThumbnailPath = Path.Combine(this.ProAppData, "Thumbnails");
            Directory.CreateDirectory(this.ThumbnailPath);
            this.PosterFramesPath = Path.Combine(this.ProAppData, "PosterFrames");
            Directory.CreateDirectory(this.PosterFramesPath);
            this.PcoPath = Path.Combine(this.ProAppData, "PCO.pro6data");
            this.PrintPreferences = Path.Combine(this.PreferencesPath, "PrintPreferences.pro6data");
            this.PlaylistLibraryPath = Path.Combine(this.ProAppData, "PlaylistData");
            Directory.CreateDirectory(this.PlaylistLibraryPath);
            // Machine-wide, under CommonApplicationData rather than ProAppData, so a root moved
            // through the registry does not move it. LocalBiblesPath gets the identical string,
            // and the second CreateDirectory call on it does nothing.
            this.LocalModulesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\ProPresenter 6\\");
            Directory.CreateDirectory(this.LocalModulesPath);
            this.LocalBiblesPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "MelvoVio\\ProPresenter 6\\");
            Directory.CreateDirectory(this.LocalBiblesPath);
            this.RemoteStageDisplayPath = Path.Combine(this.ProAppData, "StageDisplay");
            Directory.CreateDirectory(this.RemoteStageDisplayPath);
        }
        /// <summary>
        /// Builds RVRegistry for version 6 directly. Returns an empty string when the key or value
        /// is missing or the read fails.
        /// </summary>
        public static string GetStoreAppDataPath()
        {
            RVRegistry registry = new RVRegistry(6);

            string appDataPath = string.Empty;

            object value = registry.Read("AppDataLocation");
            if (value != null)
                appDataPath = value.ToString();

            return appDataPath;
        }

        /// <summary>
        /// Writes AppDataLocation under the version-6 key, creating the key if needed. It does not
        /// call Reload, so Instance keeps its old paths until Reload runs. Write errors are
        /// swallowed inside RVRegistry, so this gives no sign of failure.
        /// </summary>
        public static void StorePathInRegistry(string appDataPath)
        {
            RVRegistry registry = new RVRegistry(6);

            registry.Write("AppDataLocation", appDataPath);
        }

        /// <summary>
        /// Returns the raw AppDataType text from the version-6 key, or an empty string when it is
        /// absent or unreadable.
        /// </summary>
        public static string GetStoreAppDataType()
        {
            RVRegistry registry = new RVRegistry(6);

            string appDataType = string.Empty;

            object value = registry.Read("AppDataType");
            if (value != null)
                appDataType = value.ToString();

            return appDataType;
        }

        /// <summary>
        /// Stores the given text as AppDataType; no value is checked and errors are not reported.
        /// </summary>
        public static void StoreAppDataTypeInRegistry(string type)
        {
            RVRegistry registry = new RVRegistry(6);

            registry.Write("AppDataType", type);
        }

        /// <summary>
        /// Drops the cached instance. The next Instance call re-reads the registry and runs
        /// CreateDirectory again for every folder.
        /// </summary>
        public static void Reload()
        {
            lock (syncRoot)
            {
                _instance = null;
            }
        }

        /// <summary>
        /// Returns the LastSyncDate text as stored, unparsed, or an empty string when it is absent
        /// or unreadable.
        /// </summary>
        public static string GetStoredLastSyncDate()
        {
            RVRegistry registry = new RVRegistry(6);

            string lastSyncDate = string.Empty;
            object value = registry.Read("LastSyncDate");
            if (value != null)
                lastSyncDate = value.ToString();

            return lastSyncDate;
        }

        /// <summary>
        /// Stores its argument, named appDataPath, as the LastSyncDate value, unchanged and with no
        /// format check.
        /// </summary>
        public static void StoreLastSyncDateInRegistry(string appDataPath)
        {
            RVRegistry registry = new RVRegistry(6);

            registry.Write("LastSyncDate", appDataPath);
        }
    }
}
