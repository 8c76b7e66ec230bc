/*
 * Holds general preference values read from older application data during migration. Each property
 * has an Alias attribute giving a name and a value type. Single values are marked Child and lists
 * are marked Collection. The setters are internal, so outside the assembly the values can only be
 * read. The display position is kept both as raw text and as a parsed enum, and the enum is
 * derived inside the text setter. RVSearchPath wraps one string element as a path.
 */
using System;
using System.Collections.Generic;
using Pro.Serialization.Control;

namespace ProPresenter.DO.Migration.RVData
{
    public class RVPreferencesGeneral
    {
        /// <summary>
        /// Every Alias here passes false as its third argument, matching the declared property
        /// type.
        /// </summary>
        [Child]
        [Alias("HighQualityVideoback", typeof(bool), false)]
        public bool HighQualityVideoback { get; internal set; }
        /// <summary>
        /// The list has no initializer, so it stays null until something assigns it, and it is not
        /// an empty list.
        /// </summary>
        [Collection]
        [Alias("LibraryFolders", typeof(RVLibraryFolder), false)]
        public List<RVLibraryFolder> Folders { get; internal set; }
        [Child]
        [Alias("SelectedLibraryFolder", typeof(RVLibraryFolder), false)]
        public RVLibraryFolder SelectedLibraryFolder { get; internal set; }
        [Child]
        [Alias("IsSongSelectLogin", typeof(bool), false)]
        public bool IsSongSelectLogin { get; internal set; }
        [Child]
        [Alias("PlayEveryFrameVideoPlayback", typeof(bool), false)]
        public bool PlayEveryFrameVideoPlayback { get; internal set; }
        [Child]
        [Alias("OpenInfoCenterAtLaunch", typeof(bool), false)]
        public bool OpenInfoCenterAtLaunch { get; internal set; }
        [Child]
        [Alias("HasMigrationOccurred", typeof(bool), false)]
        public bool HasMigrationOccurred { get; internal set; }
        /// <summary>
        /// The property is named MediaFolder, but its Alias carries MediaRepositoryPath, so the two
        /// names differ.
        /// </summary>
        [Child]
        [Alias("MediaRepositoryPath", typeof(string), false)]
        public string MediaFolder { get; internal set; }
        [Child]
        [Alias("LogoPath", typeof(string), false)]
        public string LogoPath  { get; internal set; }
        [Child]
        [Alias("LogoPreserveAspectRatio", typeof(bool), false)]
        public bool LogoPreserveAspectRatio { get; internal set; }
        [Child]
        [Alias("CheckForUpdates", typeof(bool), false)]
        public bool CheckForUpdates { get; internal set; }
        [Child]
        [Alias("OpenDefaultResourceHome", typeof(bool), false)]
        public bool OpenDefaultResourceHome { get; internal set; }
        [Child]
        [Alias("DeinterlacedVideoPlayback", typeof(bool), false)]
        public bool DeinterlacedVideoPlayback { get; internal set; }
        [Child]
        [Alias("IsSyncFileDown", typeof(bool), false)]
        public bool IsSyncFileDown { get; internal set; }
        [Child]
        [Alias("IsSyncFileUp", typeof(bool), false)]
        public bool IsSyncFileUp { get; internal set; }
        [Child]
        [Alias("IsSyncFileBiDirectional", typeof(bool), false)]
        public bool IsSyncFileBiDirectional { get; internal set; }
        [Child]
        [Alias("IsTemplatesInstalled", typeof(bool), false)]
        public bool IsTemplatesInstalled { get; internal set; }
        [Child]
        [Alias("IsVIBSamplesInstalled", typeof(bool), false)]
        public bool IsVIBSamplesInstalled { get; internal set; }
        [Child]
        [Alias("IsWelcomeDocumentInstalled", typeof(bool), false)]
        public bool IsWelcomeDocumentInstalled { get; internal set; }
        [Child]
        [Alias("ManageMediaAutomatically", typeof(bool), false)]
        public bool ManageMediaAutomatically { get; internal set; }
        [Child]
        [Alias("IsDefaultMediaLocationSet", typeof(bool), false)]
        public bool IsDefaultMediaLocationSet { get; internal set; }
        [Child]
        [Alias("LastSelectedPresentationName", typeof(string), false)]
        public string LastSelectedPresentationName { get; internal set; }
        [Child]
        [Alias("VersionToSkip", typeof(string), false)]
        public string VersionToSkip { get; internal set; }
        [Child]
        [Alias("SongSelectVerifier", typeof(string), false)]
        public string SongSelectVerifier { get; internal set; }
        [Child]
        [Alias("SongSelectToken", typeof(string), false)]
        public string SongSelectToken { get; internal set; }
        [Child]
        [Alias("SongSelectTokenSecret", typeof(string), false)]
        public string SongSelectTokenSecret { get; internal set; }
        /// <summary>
        /// As an int, this defaults to 0 when nothing is assigned.
        /// </summary>
        [Child]
        [Alias("MaxColumn", typeof(int), false)]
        public int MaxColumn { get; internal set; }
        /// <summary>
        /// This is stored as raw text and is not parsed, unlike the display position below.
        /// </summary>
        [Child]
        [Alias("RevertButtonVisibility", typeof(string), false)]
        public string RevertButtonVisibility { get; internal set; }
        [Child]
        [Alias("EnableRALVAVIADisplay", typeof(bool), false)]
        public bool EnableRALVAVIADisplay { get; internal set; }
        [Child]
        [Alias("RALVAVIANumber", typeof(string), false)]
        public string RALVAVIANumber { get; internal set; }
        [Child]
        [Alias("DisableCrashReport", typeof(bool), false)]
        public bool DisableCrashReport { get; internal set; }
        /// <summary>
        /// Like Folders, this has no initializer and is null until assigned.
        /// </summary>
        [Collection]
        [Alias("MediaFileSearchPaths", typeof(RVSearchPath), false)]
        public List<RVSearchPath> MediaFileSearchPaths { get; internal set; }

        /// <summary>
        /// A string property with a custom setter. The Alias sits on the text form, and the enum
        /// form carries no attribute.
        /// </summary>
        [Child]
        [Alias("RALVAVIADisplayPosition", typeof(string), false)]
        public string RALVAVIADisplayPositionStr
        {
            // Null becomes an empty string, so a freshly created instance returns "" here, never
            // null.
            get => _ralvaviaDisplayPositionStr ?? string.Empty;
            internal set
            {
                // The raw text is kept even when parsing fails, so the getter gives back exactly
                // what was assigned.
                _ralvaviaDisplayPositionStr = value;
                // A value that fails to parse leaves RALVAVIADisplayPosition at whatever it held
                // before, which is the enum default when nothing parsed earlier. Enum.TryParse is
                // case-sensitive here and also accepts numeric text.
                if (Enum.TryParse(value, out RALVAVIADisplayPosition ralvaviaPosition))
                {
                    // For example, assigning "Top" would set the enum only if
                    // RALVAVIADisplayPosition declares a member with exactly that name.
                    RALVAVIADisplayPosition = ralvaviaPosition;
                }
            }
        }
        
        /// <summary>
        /// Only ever set through RALVAVIADisplayPositionStr when deserializing, so it follows the text
        /// form and never the other way round.
        /// </summary>
        public RALVAVIADisplayPosition RALVAVIADisplayPosition { get; internal set; }

        /// <summary>
        /// This is null until the setter first runs, and the getter covers that case.
        /// </summary>
        private string _ralvaviaDisplayPositionStr;
    }
    
    /// <summary>
    /// RVSearchPath has one element aliased "string" that maps to Path. Its setter is public,
    /// unlike the preference properties.
    /// </summary>
    public class RVSearchPath
    {
        /// <summary>
        /// Path has no default, so it is null until a value is assigned.
        /// </summary>
        [Child]
        [Alias("string", typeof(string), false)]
        public string Path { get; set; }
    }
}
