/*
 * Models a file location. URL holds a Platform enum plus two unions. StorageUnion holds either an
 * absolute string or a relative path string. RelativeFilePathUnion holds either a
 * LocalRelativePath (a Root enum plus a path) or an ExternalRelativePath (a path plus macOS and
 * Win32 volume descriptions). URLs wraps an array of URL. Every class reads and writes through
 * base-class typed accessors, and maps property names to stored keys with one throwing switch and
 * one null-returning switch. The unions also map member names to their tag-enum cases.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// The numbered keys "__1" to "__5" are spread across URL and its two unions without repeats.
/// Storage members use 1 and 2, Platform uses 3, and RelativeFilePath members use 4 and 5.
/// </summary>
internal class URL(bool enableCRDT) : EntityBase(enableCRDT), IURL
{
    #region properties from IURL

    /// <summary>
    /// Enum values go through GetEnum and SetEnum rather than the generic SetValue used for strings
    /// and numbers.
    /// </summary>
    public IURL.Types.Platform Platform
    {
        get => GetEnum<IURL.Types.Platform>();
        set => SetEnum(value);
    }

    /// <summary>
    /// Getter-only and initialized once per instance, so the union object is fixed. Only its active
    /// member and value change.
    /// </summary>
    public IURL.Types.IStorageUnion Storage { get; } = CreateUnion<Types.StorageUnion>();

    /// <summary>
    /// Same pattern as Storage: a fixed union instance created at construction, stored under a key
    /// ending in "__union".
    /// </summary>
    public IURL.Types.IRelativeFilePathUnion RelativeFilePath { get; } = CreateUnion<Types.RelativeFilePathUnion>();

    #endregion

    #region Key serialization

    /// <summary>
    /// Throws for any name outside the three listed. Adding a property to URL without adding a case
    /// here fails at the first use of that name.
    /// </summary>
    protected override string PropNameToKey(string propName)
        => propName switch
        {
            nameof(Platform) => "platform__3",
            nameof(Storage) => "Storage__union",
            nameof(RelativeFilePath) => "RelativeFilePath__union",
            _ => throw new InvalidOperationException("Unknown property name")
        };

    /// <summary>
    /// Unknown keys map to null instead of throwing. For example, "Storage__union" gives "Storage"
    /// and "storage" gives null.
    /// </summary>
    protected override string? KeyToPropName(string key)
        => key switch
        {
            "platform__3" => nameof(Platform),
            "Storage__union" => nameof(Storage),
            "RelativeFilePath__union" => nameof(RelativeFilePath),
            _ => null
        };

    #endregion
    
    #region Internal types

    public class Types
    {
        /// <summary>
        /// Local-path variant of RelativeFilePathUnion, combining a Root enum with a path string.
        /// </summary>
        internal class LocalRelativePath(bool enableCRDT)
            : EntityBase(enableCRDT), IURL.Types.ILocalRelativePath
        {
            #region properties from IURL.Types.ILocalRelativePath

            /// <summary>
            /// Stored as an enum under "root__1".
            /// </summary>
            public IURL.Types.ILocalRelativePath.Types.Root Root
            {
                get => GetEnum<IURL.Types.ILocalRelativePath.Types.Root>();
                set => SetEnum(value);
            }

            /// <summary>
            /// Read back with GetString and written with the same SetValue used for the float and
            /// bool properties elsewhere.
            /// </summary>
            public string Path
            {
                get => GetString();
                set => SetValue(value);
            }

            #endregion
            #region Key serialization

            /// <summary>
            /// Key numbering restarts at "__1" inside each nested entity, because every entity maps
            /// its own keys.
            /// </summary>
            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Root) => "root__1",
                    nameof(Path) => "path__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "root__1" => nameof(Root),
                    "path__2" => nameof(Path),
                    _ => null
                };

            #endregion

            public class Types
            {
            }
        }
        
        /// <summary>
        /// External-path variant of RelativeFilePathUnion. It holds one volume description for
        /// macOS, one for Win32, and a path string.
        /// </summary>
        internal class ExternalRelativePath(bool enableCRDT)
            : EntityBase(enableCRDT), IURL.Types.IExternalRelativePath
        {
            #region properties from IURL.Types.IExternalRelativePath

            /// <summary>
            /// Macos and Win32 are ordinary entity properties, not a union, so the class itself
            /// does not make them exclusive.
            /// </summary>
            public IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume Macos
            {
                get => GetEntity<IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume>();
                set => SetEntity(value);
            }

            public IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume Win32
            {
                get => GetEntity<IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume>();
                set => SetEntity(value);
            }

            /// <summary>
            /// Shares the name Path with LocalRelativePath but is stored here as "path__3", not
            /// "path__2".
            /// </summary>
            public string Path
            {
                get => GetString();
                set => SetValue(value);
            }

            #endregion
            #region Key serialization

            /// <summary>
            /// Maps Macos, Win32 and Path to "__1" through "__3"; any other name throws.
            /// </summary>
            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Macos) => "macos__1",
                    nameof(Win32) => "win32__2",
                    nameof(Path) => "path__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "macos__1" => nameof(Macos),
                    "win32__2" => nameof(Win32),
                    "path__3" => nameof(Path),
                    _ => null
                };

            #endregion

            public class Types
            {
                /// <summary>
                /// Describes a macOS volume by name only, stored under "volume_name__1".
                /// </summary>
                internal class MacOSExternalVolume(bool enableCRDT)
                    : EntityBase(enableCRDT), IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume
                {
                    #region properties from IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume

                    public string VolumeName
                    {
                        get => GetString();
                        set => SetValue(value);
                    }

                    #endregion
                    #region Key serialization

                    protected override string PropNameToKey(string propName)
                        => propName switch
                        {
                            nameof(VolumeName) => "volume_name__1",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                    protected override string? KeyToPropName(string key)
                        => key switch
                        {
                            "volume_name__1" => nameof(VolumeName),
                            _ => null
                        };

                    #endregion
                }

                /// <summary>
                /// Describes a Windows volume by drive letter, volume name and a network-share
                /// flag. Because key maps are per class, VolumeName here is stored as
                /// "volume_name__2" while the macOS class uses "volume_name__1".
                /// </summary>
                internal class Win32ExternalVolume(bool enableCRDT)
                    : EntityBase(enableCRDT), IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume
                {
                    #region properties from IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume

                    public string DriveLetter
                    {
                        get => GetString();
                        set => SetValue(value);
                    }

                    public string VolumeName
                    {
                        get => GetString();
                        set => SetValue(value);
                    }

                    /// <summary>
                    /// The only bool in the model, read with GetBool.
                    /// </summary>
                    public bool NetworkShare
                    {
                        get => GetBool();
                        set => SetValue(value);
                    }

                    #endregion
                    #region Key serialization

                    protected override string PropNameToKey(string propName)
                        => propName switch
                        {
                            nameof(DriveLetter) => "drive_letter__1",
                            nameof(VolumeName) => "volume_name__2",
                            nameof(NetworkShare) => "network_share__3",
                            _ => throw new InvalidOperationException("Unknown property name")
                        };

                    protected override string? KeyToPropName(string key)
                        => key switch
                        {
                            "drive_letter__1" => nameof(DriveLetter),
                            "volume_name__2" => nameof(VolumeName),
                            "network_share__3" => nameof(NetworkShare),
                            _ => null
                        };

                    #endregion
                }
            }
        }
        
        /// <summary>
        /// Either an absolute string or a relative path string, both plain strings. The active case
        /// is told apart by tag, not by value type.
        /// </summary>
        public class StorageUnion()
            : UnionFieldBase<IURL.Types.IStorageUnion.StorageType>(IURL.Types.IStorageUnion.StorageType.None, "__tag")
            , IURL.Types.IStorageUnion
        {
            #region properties from IURL.Types.IStorageUnion

            /// <summary>
            /// Both members use GetString and SetValue; only their keys and tag cases differ.
            /// </summary>
            public string AbsoluteString
            {
                get => GetString();
                set => SetValue(value);
            }

            public string RelativePath
            {
                get => GetString();
                set => SetValue(value);
            }

            #endregion
            #region Key serialization

            /// <summary>
            /// Uses "__1" and "__2", which URL's own keys do not reuse.
            /// </summary>
            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(AbsoluteString) => "absolute_string__1",
                    nameof(RelativePath) => "relative_path__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "absolute_string__1" => nameof(AbsoluteString),
                    "relative_path__2" => nameof(RelativePath),
                    _ => null
                };

            #endregion
            #region Type translation

            /// <summary>
            /// For example, "RelativePath" maps to StorageType.RelativePath. A member added to the
            /// key switches must be added here too, or it throws.
            /// </summary>
            protected override IURL.Types.IStorageUnion.StorageType PropNameToType(string propName)
                => propName switch
                {
                    nameof(AbsoluteString) => IURL.Types.IStorageUnion.StorageType.AbsoluteString,
                    nameof(RelativePath) => IURL.Types.IStorageUnion.StorageType.RelativePath,
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            #endregion
        }

        /// <summary>
        /// Takes no enableCRDT argument. It holds either a LocalRelativePath or an
        /// ExternalRelativePath entity, and passes the None case and "__tag" to the base.
        /// </summary>
        public class RelativeFilePathUnion()
            : UnionFieldBase<IURL.Types.IRelativeFilePathUnion.RelativeFilePathType>(
                    IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.None, "__tag")
                , IURL.Types.IRelativeFilePathUnion
        {
            public IURL.Types.ILocalRelativePath Local
            {
                get => GetEntity<IURL.Types.ILocalRelativePath>();
                set => SetEntity(value);
            }

            public IURL.Types.IExternalRelativePath External
            {
                get => GetEntity<IURL.Types.IExternalRelativePath>();
                set => SetEntity(value);
            }
            #region Key serialization

            /// <summary>
            /// Continues URL's numbering with "local__4" and "external__5".
            /// </summary>
            protected override string PropNameToKey(string propName)
                => propName switch
                {
                    nameof(Local) => "local__4",
                    nameof(External) => "external__5",
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            /// <summary>
            /// Returns null for unknown keys; "local__4" gives "Local".
            /// </summary>
            protected override string? KeyToPropName(string key)
                => key switch
                {
                    "local__4" => nameof(Local),
                    "external__5" => nameof(External),
                    _ => null
                };

            #endregion
            #region Type translation

            /// <summary>
            /// Maps Local and External to their RelativeFilePathType cases; any other name throws.
            /// </summary>
            protected override IURL.Types.IRelativeFilePathUnion.RelativeFilePathType
                PropNameToType(string propName)
                => propName switch
                {
                    nameof(Local) => IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.Local,
                    nameof(External) => IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.External,
                    _ => throw new InvalidOperationException("Unknown property name")
                };

            #endregion
        }

    }

    #endregion
}

/// <summary>
/// Wrapper entity holding a list of URL entities.
/// </summary>
internal class URLs(bool enableCRDT) : EntityBase(enableCRDT), IURLs
{
    #region properties from IURLs

    /// <summary>
    /// Array created once per instance; items are added to or removed from it in place rather than
    /// by replacing the array.
    /// </summary>
    public IArrayField<IURL> Urls { get; } = CreateArray<IURL>();

    #endregion

    #region Key serialization

    /// <summary>
    /// The single property maps to "urls__1"; other names throw.
    /// </summary>
    protected override string PropNameToKey(string propName)
        => propName switch
        {
            nameof(Urls) => "urls__1",
            _ => throw new InvalidOperationException("Unknown property name")
        };

    /// <summary>
    /// Unknown keys give null; "urls__1" gives "Urls".
    /// </summary>
    protected override string? KeyToPropName(string key)
        => key switch
        {
            "urls__1" => nameof(Urls),
            _ => null
        };

    #endregion
}
