/*
 * Maps a file-system path to a URL message and back. A path string is stored both as an absolute
 * string and as a location relative to a known local root, a drive or volume, or a network share.
 * Reading any resolved property lazily turns the message into a concrete path on this machine,
 * trying the relative location first, then the absolute string, then each active search root, and
 * recording whether the result exists. Instances that depend on the show root or on search roots
 * are tracked through weak references so the static Notify methods can make them resolve again.
 * The show root and search roots come from providers that can each be set once, and the resource
 * root is held per thread.
 */
using System.Text.RegularExpressions;

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.SerializationInterop.RVProtoData;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Pro.DO.Storage;

[DebuggerDisplay("{FullPath}")]
public sealed partial class RelativePath : NotifyPropertyChangedBase, ICloneable<RelativePath>, IEquatable<RelativePath>
{
    /// <summary>
    /// Most roots are read once, when the class initializes, and then returned unchanged. The Show
    /// and ResourceRoot entries are delegates evaluated on every lookup, because the show provider
    /// and the thread's resource root can change. They yield an empty string while unset, which
    /// callers treat as no root.
    /// </summary>
    private static readonly ReadOnlyDictionary<URL.Types.LocalRelativePath.Types.Root, Func<string>> _localRootMap = new( new Dictionary<URL.Types.LocalRelativePath.Types.Root, Func<string>>()
    {
        { URL.Types.LocalRelativePath.Types.Root.BootVolume, createRootProvider(VolumeInfoProvider.BootVolume.Path.NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Home, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Documents, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Downloads, createRootProvider(KnownFolder.Downloads.GetPath().NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Music, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Pictures, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Videos, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.MyVideos).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Desktop, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.Desktop).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.AppData, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.ProgramData, createRootProvider(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData).NormalizePath(true)) },
        { URL.Types.LocalRelativePath.Types.Root.Show, () => _showRootProvider?.Invoke()?.NormalizePath(true) ?? string.Empty },
        { URL.Types.LocalRelativePath.Types.Root.ResourceRoot, () => CurrentResourceRootHandle?.RootPath ?? string.Empty }
    } );
    /// <summary>
    /// Roots are tried in reverse enum order so later, presumably more specific roots win; roots with
    /// no entry in the root map (Unknown and the ones no folder stands for here) are left out, as a lookup would throw.
    /// </summary>
    private static readonly URL.Types.LocalRelativePath.Types.Root[] _rootLookupOrder = Enum.GetValues(typeof(URL.Types.LocalRelativePath.Types.Root)).Cast<URL.Types.LocalRelativePath.Types.Root>().Where(_localRootMap.ContainsKey).Reverse().ToArray();
    /// <summary>
    /// Set once through SetShowRootProvider and null until then.
    /// </summary>
    private static Func<string> _showRootProvider = null;
    /// <summary>
    /// Non-null once this instance has registered itself in _showRootPaths, so it registers at most
    /// once.
    /// </summary>
    private WeakReference<RelativePath> _showRootReference;
    /// <summary>
    /// Supplies the search roots that EnsurePathResolved falls back on; set once through
    /// SetSearchRootsProvider.
    /// </summary>
    private static Func<SearchRootCollection> _searchRootsProvider = null;
    /// <summary>
    /// Per-thread, so each thread can have its own resource root without affecting the others.
    /// </summary>
    private static ThreadLocal<CurrentResourceRootHandle> _currentResourceRootHandle = new();
    /// <summary>
    /// Weak references to instances that were resolved through, or are waiting on, the search
    /// roots; NotifySearchRootsUpdated resets them, and the weak references let unused paths be
    /// collected.
    /// </summary>
    private static readonly List<WeakReference<RelativePath>> _searchRootPaths = new();
    // Paths resolved against the show root, so they resolve again once that root moves.
    private static readonly List<WeakReference<RelativePath>> _showRootPaths = new();

    /// <summary>
    /// Everything resolves from this message. The constructors give it a private copy or a new
    /// message, so it is never null, though Serialize and EnsurePathResolved may rewrite parts of
    /// it.
    /// </summary>
    private readonly URL _protoURL = null;
    /// <summary>
    /// Cached on first use and cleared by TryResolve, so the hash follows the current FullPath.
    /// </summary>
    private int? _hashCode = null;
    /// <summary>
    /// Filename and extension are derived from the resolved path on first read and then kept.
    /// </summary>
    private string _filename = null;
    private string _extension = null;

    /// <summary>
    /// Guards EnsurePathResolved so resolution runs once, until TryResolve clears it.
    /// </summary>
    private bool _isResolved = false;
    private bool _isValid = false;
    /// <summary>
    /// RawRoot, RawPath and FullPath use backslashes and are filled by TryValidate; while
    /// unresolved all three are null.
    /// </summary>
    private string _rawRoot = null;
    private string _rawPath = null;
    private string _fullPath = null;

    /// <summary>
    /// Non-null while this instance is registered in _searchRootPaths.
    /// </summary>
    private WeakReference<RelativePath> _searchReference = null;

    /// <summary>
    /// Matches a UNC path: group 1 is the text between the leading double backslash and the next
    /// backslash, and group 2 is everything after it, so \\srv\share\a.mov gives srv and
    /// share\a.mov.
    /// </summary>
    [GeneratedRegex( @"^\\\\([^\\]+)\\(.+)$" )]
    private static partial Regex UNCRegex();

    /// <summary>
    /// Captures the already computed string, so the delegate returns the same value on every call.
    /// </summary>
    private static Func<string> createRootProvider( string root ) => () => root;

    public string Filename
    {
        get
        {
            // Computed once from RawPath, which resolves the path if needed; the null fallback
            // below covers Path.GetFileName returning null.
            if( _filename == null )
                _filename = Path.GetFileName( RawPath );

            return _filename ?? string.Empty;
        }
    }

    public string Extension
    {
        get
        {
            // Path.GetExtension keeps the leading dot, so clip.mov gives .mov, and a name without
            // an extension gives an empty string.
            if( _extension == null )
                _extension = Path.GetExtension( Filename );

            return _extension;
        }
    }

    public bool IsValid
    {
        get
        {
            // Resolution sets _isValid to whether the file or folder existed at that time; later
            // reads do not recheck it, see UpdateValidity.
            EnsurePathResolved();
            return _isValid;
        }
    }

    /// <summary>
    /// True when resolution recorded no root, as for a path built from a blank string or an empty
    /// URL; reading it resolves the path.
    /// </summary>
    public bool IsEmpty => string.IsNullOrEmpty( RawRoot );

    public string RawRoot
    {
        get
        {
            EnsurePathResolved();
            return _rawRoot;
        }
    }

    public string RawPath
    {
        get
        {
            EnsurePathResolved();
            return _rawPath;
        }
    }

    /// <summary>
    /// For an invalid path this holds the last direct candidate tried, because failed search-root
    /// candidates are not recorded.
    /// </summary>
    public string FullPath
    {
        get
        {
            EnsurePathResolved();
            return _fullPath;
        }
    }

    public string Name => Path.GetFileNameWithoutExtension( Filename );

    private static CurrentResourceRootHandle CurrentResourceRootHandle
    {
        // Checking IsValueCreated avoids creating a value for this thread just to read it, so an
        // unset root reads as null.
        get => _currentResourceRootHandle.IsValueCreated ? _currentResourceRootHandle.Value : null;
        set => _currentResourceRootHandle.Value = value;
    }

    public RelativePath()
    {
        _protoURL = new URL();
    }

    public RelativePath( URL url )
    {
        // The message is copied so later changes made by the caller do not reach this instance.
        _protoURL = url?.Clone() ?? new URL();

        // A ResourceRoot path depends on the root set for the current thread. It is resolved here
        // while that root is available, and its absolute string is replaced by the resolved full
        // path; reading IsValid triggers the resolution.
        if( (_protoURL.RelativeFilePathCase == URL.RelativeFilePathOneofCase.Local) && (_protoURL.Local.Root == URL.Types.LocalRelativePath.Types.Root.ResourceRoot) )
        {
            if( IsValid )
            {
                _protoURL.AbsoluteString = FullPath;
                _protoURL.Platform = URL.Types.Platform.NativeOS;
            }
        }
    }

    //Defaults to file, and if any directory then it's a root path (e.x. C:/ or C:/Users/) we let it know.
    public RelativePath( string path, bool isDirectory = false )
    {
        // Blank input gives an empty URL, which resolves to empty strings with IsEmpty true.
        if( string.IsNullOrWhiteSpace( path ) )
        {
            _protoURL = new URL();
            return;
        }

        // Percent-escapes are decoded first, so %20 becomes a space, and then the path is
        // normalized.
        path = Uri.UnescapeDataString( path ).NormalizePath( isDirectory );

        _protoURL = new URL()
        {
            AbsoluteString = path,
            Platform = URL.Types.Platform.NativeOS
        };

        bool initialized = false;

        // The first root in lookup order whose folder prefixes the path wins; roots whose provider
        // returns an empty string are skipped.
        foreach( URL.Types.LocalRelativePath.Types.Root root in _rootLookupOrder )
        {
            string rootPath = _localRootMap[root]();

            if( !string.IsNullOrEmpty( rootPath ) && TryMatchLocalRootPath( path, root, rootPath, out URL.Types.LocalRelativePath localPath ) )
            {
                _protoURL.Local = localPath;
                initialized = true;
                break;
            }
        }

        if( !initialized )
        {
            // Not under a known root: a drive path is stored relative to its volume, and a UNC
            // path relative to its server.
            if( !path.IsUNC() )
            {
                // A root such as E:\ becomes E: before the lookup by letter.
                string root = Path.GetPathRoot( path )?.TrimTrailingSlashes() ?? string.Empty;

                if( VolumeInfoProvider.TryGetByLetter( root, out VolumeInfo volume ) )
                {
                    // The stored path is the remainder after the volume's own path, with forward
                    // slashes; Math.Min keeps Substring in range if the volume path is longer than
                    // the input.
                    _protoURL.External = new URL.Types.ExternalRelativePath()
                    {
                        Win32 = new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume()
                        {
                            DriveLetter = volume.Letter,
                            VolumeName = volume.Name,
                            NetworkShare = false
                        },
                        Path = path.Substring( Math.Min( volume.Path.Length, path.Length ) ).Replace( '\\', '/' )
                    };
                }
                else
                {
                    // For an unknown volume the drive letter is kept upper-cased with no volume
                    // name, so e:\clips\a.mov gives E: and clips/a.mov.
                    _protoURL.External = new URL.Types.ExternalRelativePath()
                    {
                        Win32 = new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume()
                        {
                            DriveLetter = root.ToUpperInvariant(),
                            VolumeName = string.Empty,
                            NetworkShare = false
                        },
                        Path = path.NullableIsNullOrEmpty() ? string.Empty : path.Substring( Math.Min( Path.GetPathRoot( path ).Length, path.Length ) ).Replace( '\\', '/' )
                    };
                }
            }
            else
            {
                // UNC input that does not fit the pattern, such as a bare \\srv, throws instead of
                // producing a partial URL.
                Match unc = UNCRegex().Match( path );

                if( !unc.Success )
                    throw new NotSupportedException( "Invalid UNC (network) path format (" + path + ")" );

                // The server becomes the volume name and the share plus path becomes the stored
                // path; DriveLetter stays empty for network shares.
                _protoURL.External = new URL.Types.ExternalRelativePath()
                {
                    Win32 = new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume()
                    {
                        DriveLetter = string.Empty,
                        VolumeName = unc.Groups[1].Value,
                        NetworkShare = true
                    },
                    Path = unc.Groups[2].Value.Replace( '\\', '/' )
                };
            }
        }
    }

    public static RelativePath Empty() => new();

    public static void SetShowRootProvider( Func<string> provider )
    {
        // The provider can be set only once; a second call throws even with the same provider.
        if( _showRootProvider != null )
            throw new InvalidOperationException();

        _showRootProvider = provider;
    }

    public static void SetSearchRootsProvider( Func<SearchRootCollection> provider )
    {
        if( _searchRootsProvider != null )
            throw new InvalidOperationException();

        _searchRootsProvider = provider;
    }

    public static CurrentResourceRootHandle SetCurrentResourceRoot( string rootPath )
    {
        if( string.IsNullOrEmpty( rootPath ) )
            throw new ArgumentException( "path was null or empty", nameof( rootPath ) );

        // Only one root per thread: a second call on the same thread throws until
        // ClearCurrentResourceRoot runs, while other threads are unaffected.
        if( CurrentResourceRootHandle != null )
            throw new InvalidOperationException( "Only a single current resource root may be set at a time until the previous handle is released" );

        // The root is normalized as a directory, and the returned handle is also kept as this
        // thread's current value.
        return CurrentResourceRootHandle = new CurrentResourceRootHandle( rootPath.NormalizePath( true ) );
    }

    internal static void ClearCurrentResourceRoot() => CurrentResourceRootHandle = null;

    public static void NotifySearchRootsUpdated()
    {
        if( _searchRootsProvider == null )
            throw new InvalidOperationException();

        // Walks by index so dead entries can be removed in place; live entries are reset with
        // TryResolve and resolve against the new roots on their next read.
        lock( _searchRootPaths )
        {
            int index = 0;

            while( index < _searchRootPaths.Count )
            {
                if( _searchRootPaths[index].TryGetTarget( out RelativePath path ) )
                {
                    path.TryResolve();
                    ++index;
                    continue;
                }

                _searchRootPaths.RemoveAt( index );
            }
        }
    }

    /// <summary>
    /// Paths stored relative to the show root resolve again on their next use; entries whose path
    /// was collected are dropped.
    /// </summary>
    public static void NotifyShowRootUpdated()
    {
        lock( _showRootPaths )
        {
            _showRootPaths.RemoveAll( reference => !reference.TryGetTarget( out _ ) );
            foreach( WeakReference<RelativePath> reference in _showRootPaths )
            {
                if( reference.TryGetTarget( out RelativePath path ) )
                    path.TryResolve();
            }
        }
    }

    /// <summary>
    /// A search root that is not a SearchRoot casts to null here and so gives an empty string.
    /// </summary>
    public static string GetSearchRootPath( ISearchRoot searchRoot ) => GetSearchRootPath( searchRoot as SearchRoot );

    /// <summary>
    /// OtherVolumes maps to the Unknown root, which has no entry in the root map, so it is answered
    /// with an empty string instead of a lookup that would throw.
    /// </summary>
    public static string GetSearchRootPath( SearchRoot searchRoot ) => searchRoot == null ? string.Empty :
        (searchRoot.Type != SearchRootType.OtherVolumes ? _localRootMap[searchRoot.Type.ToProtoLocalRoot()]() : string.Empty);

    private static bool TryMatchLocalRootPath( string path, URL.Types.LocalRelativePath.Types.Root root, string rootPath, out URL.Types.LocalRelativePath localPath )
    {
        // A case-insensitive prefix test; the remainder after the root becomes the relative path
        // with forward slashes, so root D:\Show\ and path D:\Show\a\b.mov give a/b.mov.
        if( path.StartsWith( rootPath, StringComparison.OrdinalIgnoreCase ) )
        {
            localPath = new URL.Types.LocalRelativePath()
            {
                Root = root,
                Path = path.Substring( rootPath.Length ).Replace( '\\', '/' )
            };

            return true;
        }

        localPath = null;
        return false;
    }

    public void UpdateValidity()
    {
        // An unresolved path has nothing to recheck, and its next read resolves it fully anyway.
        if( !_isResolved )
            return;

        // A directly resolved path only rechecks existence and resets itself if the file is gone,
        // leaving resolution to the next read. A path that depends on search roots resolves again
        // at once, since a different root may now match.
        if( _searchReference == null )
        {
            _isValid = File.Exists( _fullPath ) || Directory.Exists( _fullPath );

            if( !_isValid )
                TryResolve();
        }
        else
        {
            TryResolve( true );
        }
    }

    public void TryResolve( bool resolveImmediately = false )
    {
        // Only the field is read here, so an unresolved instance records null as its previous
        // path.
        string lastFullPath = _fullPath;

        // All cached state, including the hash, is cleared so the next property read runs
        // EnsurePathResolved again.
        _hashCode = null;
        _isResolved = false;
        _isValid = false;
        _rawRoot = null;
        _rawPath = null;
        _fullPath = null;

        if( resolveImmediately )
            EnsurePathResolved();

        OnPropertyChanged( nameof( IsValid ) );
        OnPropertyChanged( nameof( IsEmpty ) );

        // Path change events are skipped only when the path was resolved immediately and came out
        // the same; a lazy reset always raises them, because the new value is not known yet.
        if( !resolveImmediately || (lastFullPath != _fullPath) )
        {
            OnPropertyChanged( nameof( RawRoot ) );
            OnPropertyChanged( nameof( RawPath ) );
            OnPropertyChanged( nameof( FullPath ) );
        }
    }

    /// <summary>
    /// Built from the message, so the copy resolves on its own and carries no cached state or
    /// registrations.
    /// </summary>
    public RelativePath Clone() => new( _protoURL );

    public URL Serialize()
    {
        // Paths stored under another local root are rewritten relative to the thread's current
        // resource root when their absolute string lies under it. This changes the stored message
        // itself, not just the returned copy.
        if( (_protoURL.Platform == URL.Types.Platform.NativeOS) && (_protoURL.StorageCase == URL.StorageOneofCase.AbsoluteString) &&
            (_protoURL.RelativeFilePathCase == URL.RelativeFilePathOneofCase.Local) && (_protoURL.Local.Root != URL.Types.LocalRelativePath.Types.Root.ResourceRoot) )
        {
            string rootPath = CurrentResourceRootHandle?.RootPath ?? string.Empty;

            if( !string.IsNullOrEmpty( rootPath ) && TryMatchLocalRootPath( _protoURL.AbsoluteString, URL.Types.LocalRelativePath.Types.Root.ResourceRoot, rootPath, out URL.Types.LocalRelativePath localPath ) )
                _protoURL.Local = localPath;
        }

        // A copy is returned so callers cannot change the stored message.
        return _protoURL.Clone();
    }

    private void EnsurePathResolved()
    {
        if( _isResolved )
            return;

        // Set first so that the empty strings below remain the result if every attempt fails,
        // marking a path with no location found.
        _isResolved = true;
        _rawRoot = string.Empty;
        _rawPath = string.Empty;
        _fullPath = string.Empty;

        if( _protoURL?.RelativeFilePathCase == URL.RelativeFilePathOneofCase.Local )
        {
            // Show-root paths register once so NotifyShowRootUpdated can reset them when the show
            // root moves.
            if( (_protoURL.Local.Root == URL.Types.LocalRelativePath.Types.Root.Show) && (_showRootReference == null) )
            {
                _showRootReference = new WeakReference<RelativePath>( this );
                lock( _showRootPaths )
                    _showRootPaths.Add( _showRootReference );
            }

            // GetLocalRoot yields null for an unmapped root and an empty string for an unset Show
            // or ResourceRoot. TryValidate rejects both, so resolution falls through to the
            // absolute string.
            if( TryValidate( GetLocalRoot( _protoURL.Local ), _protoURL.Local.Path, false ) )
                return;
        }
        else if( _protoURL?.RelativeFilePathCase == URL.RelativeFilePathOneofCase.External )
        {
            if( _protoURL.External.Win32?.NetworkShare ?? false )
            {
                // A network share is rebuilt as \\ plus the volume name and a backslash, with the
                // path converted to backslashes.
                if( TryValidate( $@"\\{_protoURL.External.Win32.VolumeName}\", _protoURL.External.Path.Replace( '/', '\\' ), false ) )
                    return;
            }
            else
            {
                // Volumes are tried by drive letter first, then by name. On a match the stored
                // volume record is replaced with the letter and name that worked, so later
                // resolutions find it by letter directly.
                foreach( VolumeInfo volume in GetExternalVolumes( _protoURL.External ) )
                {
                    if( TryValidate( volume.Path, _protoURL.External.Path, false ) )
                    {
                        _protoURL.External.Win32 = new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume()
                        {
                            DriveLetter = volume.Letter,
                            VolumeName = volume.Name
                        };

                        return;
                    }
                }
            }
        }

        // Falls back on the absolute string, using only strings from this platform or an unknown
        // one; strings from an unknown platform must normalize or are skipped.
        if( _protoURL?.StorageCase == URL.StorageOneofCase.AbsoluteString )
        {
            if( (_protoURL.Platform == URL.Types.Platform.Unknown) || (_protoURL.Platform == URL.Types.Platform.NativeOS) )
            {
                string fullPath = Uri.UnescapeDataString( _protoURL.AbsoluteString );

                if( (_protoURL.Platform == URL.Types.Platform.Unknown) && !fullPath.TryNormalizePath( out fullPath, false ) )
                    fullPath = null;

                if( fullPath != null )
                {
                    string root = Path.GetPathRoot( fullPath );

                    // Path.GetPathRoot splits C:\a\b.mov into C:\ and a\b.mov, and Math.Min keeps
                    // Substring in range.
                    string path = fullPath.Substring( Math.Min( root?.Length ?? 0, fullPath.Length ) );

                    if( TryValidate( root, path, false ) )
                        return;
                }
            }
        }

        // As a last resort the relative part is tried under each active search root in collection
        // order, so the collection's ordering decides which match wins.
        SearchRootCollection searchRoots = _searchRootsProvider?.Invoke();

        if( searchRoots != null )
        {
            string path =
                _protoURL?.RelativeFilePathCase == URL.RelativeFilePathOneofCase.Local ? _protoURL.Local.Path :
                _protoURL?.RelativeFilePathCase == URL.RelativeFilePathOneofCase.External ? _protoURL.External.Path :
                null;

            if( !path.NullableIsNullOrWhiteSpace() )
            {
                foreach( ISearchRoot searchRoot in searchRoots.Where( r => r.IsActive ) )
                {
                    // OtherVolumes stands for every external volume, and each is tried in turn.
                    if( searchRoot.Type == SearchRootType.OtherVolumes )
                    {
                        foreach( VolumeInfo volume in VolumeInfoProvider.ExternalVolumes )
                        {
                            if( TryValidate( volume.Path, path, true ) )
                                return;
                        }
                    }
                    else
                    {
                        if( TryValidate( GetSearchRootPath( searchRoot ), path, true ) )
                            return;
                    }
                }
            }
        }

        // Nothing matched, so the instance waits in the search list and resolves again when the
        // search roots change.
        AddSearchReference();
    }

    /// <summary>Null for a root this machine has no folder for; the path then resolves by its absolute string.</summary>
    private static string GetLocalRoot( URL.Types.LocalRelativePath localPath ) => _localRootMap.TryGetValue( localPath.Root, out Func<string> root ) ? root() : null;

    /// <summary>
    /// A drive-letter match gives exactly one volume, a volume-name match may give several, and
    /// neither gives an empty array.
    /// </summary>
    private static VolumeInfo[] GetExternalVolumes( URL.Types.ExternalRelativePath externalPath )
    {
        if( (externalPath.Win32 != null) && VolumeInfoProvider.TryGetByLetter( externalPath.Win32.DriveLetter, out VolumeInfo winVolume ) )
            return [ winVolume ];

        string volumeName = externalPath.Win32?.VolumeName ?? externalPath.Macos?.VolumeName;

        if( !string.IsNullOrEmpty( volumeName ) && VolumeInfoProvider.TryGetByVolumeName( volumeName, out VolumeInfo[] volumes ) )
            return volumes;

        return [];
    }

    private bool TryValidate( string root, string path, bool isSearchPath )
    {
        // An empty root or path fails without touching any fields, so the caller moves on to its
        // next candidate.
        if( string.IsNullOrEmpty( root ) || string.IsNullOrEmpty( path ) )
            return false;

        string fullPath;

        if( !TryGetFileToValidate( root, path, out fullPath ) )
            return (_isValid = false);

        // For search roots a second try uses only the file name directly under the root, so
        // Documents plus Media/clip.mov also finds Documents\clip.mov.
        if( !(_isValid = File.Exists( fullPath ) || Directory.Exists( fullPath )) && isSearchPath && TryGetFileToValidate( root, Path.GetFileName( path ), out fullPath ) )
            _isValid = File.Exists( fullPath ) || Directory.Exists( fullPath );

        // Direct candidates are recorded even when missing, so an invalid path still reports where
        // it was expected; search candidates are recorded only when found.
        if( _isValid || !isSearchPath )
        {
            _rawRoot = root.Replace( '/', '\\' );
            _rawPath = path.Replace( '/', '\\' );
            _fullPath = fullPath.Replace( '/', '\\' );
        }

        // If it's valid the file currently exists, so there's no need for a search reference. It may be deleted after
        // validation, but this is for UI selection used to load things, so if it's deleted it's invalid anyways.
        if( _isValid )
        {
            // A path found through a search root stays registered, so it can move to another root
            // when the roots change.
            if( !isSearchPath )
                RemoveSearchReference();
            else
                AddSearchReference();
        }

        return _isValid;
    }

    private static bool TryGetFileToValidate( string root, string path, out string fullPath )
    {
        fullPath = string.Empty;

        if( string.IsNullOrEmpty( root ) || string.IsNullOrEmpty( path ) )
            return false;

        try //Path.Combine() basically guarantees that this can't throw, but the call still shouldn't happen outside of a try/catch statement.
        {
            fullPath = Path.Combine( root, path );
            return true;
        }

        catch
        {
        }

        return false;
    }

    private void AddSearchReference()
    {
        // Registration happens at most once per instance, and _searchReference marks that it is in
        // the list.
        if( _searchReference == null )
        {
            _searchReference = new WeakReference<RelativePath>( this );

            lock( _searchRootPaths )
                _searchRootPaths.Add( _searchReference );
        }
    }

    private void RemoveSearchReference()
    {
        // Removal also clears the marker, so a later AddSearchReference registers again.
        if( _searchReference != null )
        {
            lock( _searchRootPaths )
                _searchRootPaths.Remove( _searchReference );

            _searchReference = null;
        }
    }

    public override bool Equals( object obj ) => (obj is RelativePath) && Equals( (RelativePath)obj );

    public bool Equals( RelativePath other )
    {
        // Each side that resolved earlier but was invalid is resolved again first, so a file that
        // has appeared since then compares as valid.
        if( _isResolved && !IsValid )
            TryResolve( true );

        if( (other != null) && other._isResolved && !other.IsValid )
            other.TryResolve( true );

        // Paths of different validity never compare equal. A null other also returns false here,
        // since a bool never equals null.
        if( IsValid != other?.IsValid )
            return false;

        // Two invalid paths compare their expected full paths case-insensitively, while two valid
        // ones use IsPathEqual.
        if( !IsValid )
            return string.Equals( FullPath, other.FullPath, StringComparison.OrdinalIgnoreCase );

        return (FullPath != null) && (other.FullPath != null) && (FullPath.IsPathEqual( other.FullPath ));
    }

    public override int GetHashCode()
    {
        if( !_hashCode.HasValue )
        {
            // Hashes the normalized form that IsPathEqual compares, so equal paths hash alike.
            (FullPath ?? string.Empty).TryNormalizePath( out string path, false );
            _hashCode = StringComparer.OrdinalIgnoreCase.GetHashCode( path );
        }

        return _hashCode.Value;
    }

    public static bool operator ==( RelativePath lhs, RelativePath rhs ) => lhs.NullableEquals( rhs );

    public static bool operator !=( RelativePath lhs, RelativePath rhs ) => !lhs.NullableEquals( rhs );

    /// <summary>
    /// A null instance converts to an empty string, never to null.
    /// </summary>
    public static implicit operator string( RelativePath path ) => path?.FullPath ?? string.Empty;

    /// <summary>
    /// Goes through the string constructor with its default, so the text is treated as a file path.
    /// </summary>
    public static explicit operator RelativePath( string path ) => new( path );
}
