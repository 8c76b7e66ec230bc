/*
 * Models a file location as a platform, a storage form and a relative file path, and converts the
 * parts to and from Loro values. Each nested record pairs with a static extension class:
 * Deserialize reads a string-keyed map, CreateDefault builds an empty instance, and Serialize
 * fills a new LoroMap and returns its deep value. Map keys carry a numeric suffix per field, such
 * as "path__3". The two union types, Storage and RelativeFilePath, record their chosen case under
 * "__tag", and their Deserialize falls back to one fixed case for any unrecognised tag. Nested
 * records are read with GetMap and written by serializing the child and wrapping it with
 * AsValueLike.
 */
using System.Collections.Generic;
using Pro.Entity.Extensions;
using Pro.Loro;

namespace Pro.Entity;

/// <summary>
/// The three components are stored independently; no code here checks that Platform agrees with the
/// Storage or RelativeFilePath case chosen.
/// </summary>
public record Url(
    Url.Types.Platform Platform,
    Url.Types.Storage Storage,
    Url.Types.RelativeFilePath RelativeFilePath
)
{
    public class Types
    {
        /// <summary>
        /// Both volume descriptions are always present, so serialization writes both nested maps
        /// and deserialization reads both "macos__1" and "win32__2".
        /// </summary>
        public record ExternalRelativePath(
            ExternalRelativePath.Types.MacOsExternalVolume Macos,
            ExternalRelativePath.Types.Win32ExternalVolume Win32,
            string Path
        )
        {
            public class Types
            {
                public record MacOsExternalVolume(string VolumeName);

                internal static class MacOsExternalVolumeExtension
                {
                    /// <summary>
                    /// Reads only "volume_name__1"; any other keys in the map are ignored.
                    /// </summary>
                    internal static MacOsExternalVolume Deserialize(
                        Dictionary<string, LoroValue> map
                    ) => new(VolumeName: map.GetString("volume_name__1"));

                    /// <summary>
                    /// Empty volume name; ExternalRelativePathExtension.CreateDefault uses this as
                    /// its macOS part.
                    /// </summary>
                    internal static MacOsExternalVolume CreateDefault() => new(string.Empty);

                    public static LoroValue Serialize(MacOsExternalVolume instance)
                    {
                        var map = new LoroMap();
                        // Uses the same key that Deserialize reads, so a Serialize then
                        // Deserialize pair keeps VolumeName.
                        map.Insert("volume_name__1", instance.VolumeName.ToLoroValueLike());
                        return map.GetDeepValue();
                    }
                }

                public record Win32ExternalVolume(
                    string DriveLetter,
                    string VolumeName,
                    bool NetworkShare
                );

                internal static class Win32ExternalVolumeExtension
                {
                    /// <summary>
                    /// Key suffixes follow field order within this record only, so the volume name
                    /// here is "volume_name__2" while the macOS record uses "volume_name__1".
                    /// </summary>
                    internal static Win32ExternalVolume Deserialize(
                        Dictionary<string, LoroValue> map
                    ) => new(DriveLetter: map.GetString("drive_letter__1"),
                        VolumeName: map.GetString("volume_name__2"),
                        NetworkShare: map.GetBool("network_share__3"));

                    /// <summary>
                    /// Empty drive letter and volume name, with NetworkShare false.
                    /// </summary>
                    internal static Win32ExternalVolume CreateDefault() => new(string.Empty, string.Empty, false);

                    public static LoroValue Serialize(Win32ExternalVolume instance)
                    {
                        var map = new LoroMap();
                        map.Insert("drive_letter__1", instance.DriveLetter.ToLoroValueLike());
                        map.Insert("volume_name__2", instance.VolumeName.ToLoroValueLike());
                        map.Insert("network_share__3", instance.NetworkShare.ToLoroValueLike());
                        return map.GetDeepValue();
                    }
                }
            }
        }

        internal static class ExternalRelativePathExtension
        {
            /// <summary>
            /// Each volume is a nested map fetched with GetMap and handed to that volume's own
            /// Deserialize.
            /// </summary>
            internal static ExternalRelativePath Deserialize(
                Dictionary<string, LoroValue> map
            ) => new(Macos: ExternalRelativePath.Types.MacOsExternalVolumeExtension.Deserialize(map.GetMap("macos__1")),
                Win32: ExternalRelativePath.Types.Win32ExternalVolumeExtension.Deserialize(map.GetMap("win32__2")),
                Path: map.GetString("path__3"));

            /// <summary>
            /// Composes the two volume defaults with an empty path.
            /// </summary>
            internal static ExternalRelativePath CreateDefault() =>
                new(ExternalRelativePath.Types.MacOsExternalVolumeExtension.CreateDefault(),
                    ExternalRelativePath.Types.Win32ExternalVolumeExtension.CreateDefault(),
                    string.Empty);

            public static LoroValue Serialize(ExternalRelativePath instance)
            {
                var map = new LoroMap();
                // The child Serialize returns a LoroValue, and AsValueLike adapts it for Insert,
                // as ToLoroValueLike does for strings and bools.
                map.Insert("macos__1", ExternalRelativePath.Types.MacOsExternalVolumeExtension.Serialize(instance.Macos).AsValueLike());
                map.Insert("win32__2", ExternalRelativePath.Types.Win32ExternalVolumeExtension.Serialize(instance.Win32).AsValueLike());
                map.Insert("path__3", instance.Path.ToLoroValueLike());
                return map.GetDeepValue();
            }
        }

        public record LocalRelativePath(
            LocalRelativePath.Types.Root Root,
            string Path
        )
        {
            public class Types
            {
                /// <summary>
                /// Unknown is the first member, so it is both default(Root) and the root that
                /// LocalRelativePathExtension.CreateDefault picks.
                /// </summary>
                public enum Root
                {
                    Unknown,
                    BootVolume,
                    UserHome,
                    UserDocuments,
                    UserDownloads,
                    UserMusic,
                    UserPictures,
                    UserVideos,
                    UserAppSupport,
                    Shared,
                    Show,
                    UserDesktop,
                    CurrentResource,
                    ModuleResourceFile,
                    ModuleAppData,
                    ModuleAppDataSharingGroup,
                    ModuleLibrarySupport,
                    ModuleCaches,
                    ModuleSharedPublic,
                    ModuleTemporary,
                    UserApplicationSupport,
                    ModuleLibraryPreferences,
                    UserMovies,
                    Theme,
                    ProAudienceLookRemote,
                    Workspace,
                }
            }
        }

        internal static class LocalRelativePathExtension
        {
            /// <summary>
            /// The root is converted back from "root__1" with GetEnum, matching the enum's
            /// ToLoroValueLike in Serialize.
            /// </summary>
            internal static LocalRelativePath Deserialize(
                Dictionary<string, LoroValue> map
            ) => new(Root: map.GetEnum<LocalRelativePath.Types.Root>("root__1"),
                Path: map.GetString("path__2"));

            internal static LocalRelativePath CreateDefault() =>
                new(LocalRelativePath.Types.Root.Unknown, string.Empty);

            public static LoroValue Serialize(LocalRelativePath instance)
            {
                var map = new LoroMap();
                map.Insert("root__1", instance.Root.ToLoroValueLike());
                map.Insert("path__2", instance.Path.ToLoroValueLike());
                return map.GetDeepValue();
            }
        }

        /// <summary>
        /// Each case serializes itself through this abstract method, and StorageExtension.Serialize
        /// just delegates to it.
        /// </summary>
        public abstract record Storage
        {
            internal abstract LoroValue Serialize();

            public record AbsoluteString(string _AbsoluteString) : Storage
            {
                /// <summary>
                /// Writes the payload under its key and repeats that key as "__tag";
                /// AbsoluteString("a") gives absolute_string__1 = "a" and __tag =
                /// "absolute_string__1".
                /// </summary>
                internal override LoroValue Serialize()
                {
                    var map = new LoroMap();
                    map.Insert("absolute_string__1", _AbsoluteString.ToLoroValueLike());
                    map.Insert("__tag", "absolute_string__1".ToLoroValueLike());
                    return map.GetDeepValue();
                }
            }

            public record RelativePath(string _RelativePath) : Storage
            {
                internal override LoroValue Serialize()
                {
                    var map = new LoroMap();
                    // The tag string must match the one StorageExtension.Deserialize tests, or
                    // this case is read back as AbsoluteString.
                    map.Insert("relative_path__2", _RelativePath.ToLoroValueLike());
                    map.Insert("__tag", "relative_path__2".ToLoroValueLike());
                    return map.GetDeepValue();
                }
            }
        }

        internal static class StorageExtension
        {
            /// <summary>
            /// Only the tag "relative_path__2" selects RelativePath; every other tag, including
            /// "absolute_string__1", yields AbsoluteString read from "absolute_string__1". A new
            /// Storage case needs its own arm here.
            /// </summary>
            internal static Storage Deserialize(
                Dictionary<string, LoroValue> map
            ) =>
                map.GetString("__tag") switch
                {
                    "relative_path__2" => new Storage.RelativePath(map.GetString("relative_path__2")),
                    _ => new Storage.AbsoluteString(map.GetString("absolute_string__1")),
                };

            /// <summary>
            /// Matches the fallback branch of Deserialize: an AbsoluteString holding an empty
            /// string.
            /// </summary>
            internal static Storage CreateDefault() => new Storage.AbsoluteString(string.Empty);

            public static LoroValue Serialize(Storage instance) => instance.Serialize();
        }

        public abstract record RelativeFilePath
        {
            internal abstract LoroValue Serialize();

            /// <summary>
            /// Unlike Storage, the payload is a nested map under "local__4" rather than a plain
            /// value.
            /// </summary>
            public record Local(LocalRelativePath _Local) : RelativeFilePath
            {
                internal override LoroValue Serialize()
                {
                    var map = new LoroMap();
                    map.Insert("local__4", LocalRelativePathExtension.Serialize(_Local).AsValueLike());
                    map.Insert("__tag", "local__4".ToLoroValueLike());
                    return map.GetDeepValue();
                }
            }

            public record External(ExternalRelativePath _External) : RelativeFilePath
            {
                internal override LoroValue Serialize()
                {
                    var map = new LoroMap();
                    // The whole ExternalRelativePath map, with both volume maps and the path,
                    // nests under "external__5".
                    map.Insert("external__5", ExternalRelativePathExtension.Serialize(_External).AsValueLike());
                    map.Insert("__tag", "external__5".ToLoroValueLike());
                    return map.GetDeepValue();
                }
            }
        }

        internal static class RelativeFilePathExtension
        {
            /// <summary>
            /// Only "external__5" selects External; any other tag builds Local from the nested
            /// "local__4" map. A map tagged "local__4" with root__1 Unknown and path__2 "x" becomes
            /// Local(LocalRelativePath(Unknown, "x")).
            /// </summary>
            internal static RelativeFilePath Deserialize(
                Dictionary<string, LoroValue> map
            ) =>
                map.GetString("__tag") switch
                {
                    "external__5" => new RelativeFilePath.External(ExternalRelativePathExtension.Deserialize(map.GetMap("external__5"))),
                    _ => new RelativeFilePath.Local(LocalRelativePathExtension.Deserialize(map.GetMap("local__4"))),
                };

            /// <summary>
            /// Local with root Unknown and an empty path, matching the fallback case of
            /// Deserialize.
            /// </summary>
            internal static RelativeFilePath CreateDefault() => new RelativeFilePath.Local(LocalRelativePathExtension.CreateDefault());

            /// <summary>
            /// Dispatches to the case's override, so callers need not inspect the case.
            /// </summary>
            public static LoroValue Serialize(RelativeFilePath instance) => instance.Serialize();
        }

        /// <summary>
        /// Unknown comes first, so it is default(Platform).
        /// </summary>
        public enum Platform
        {
            Unknown,
            Macos,
            Win32,
            Web,
            Android,
            RelativeFile,
        }
    }
}
