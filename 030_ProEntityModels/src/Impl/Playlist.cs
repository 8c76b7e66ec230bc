/*
 * Implements the playlist entity and the small entities nested under it, on top of the entity
 * framework's base classes. Each class exposes typed properties that read and write stored values
 * by property name. Each class also overrides PropNameToKey and KeyToPropName to translate between
 * those names and the stored keys. Array and union fields are built once in constructors and kept
 * in get-only properties, while entity, string, enum and bool fields are fetched and assigned on
 * each access. Playlist reaches the nested types through its StartupInfo property and its two
 * unions, ChildrenType and LinkData, whose member types are also defined here.
 */
using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

/// <summary>
/// The playlist root, built on DocumentBase rather than EntityBase like the nested types below.
/// Children holds playlists of this same type, so playlists form a tree, and each level carries its
/// own cues, unions and startup info.
/// </summary>
internal class Playlist : DocumentBase, IPlaylist, IDocumentObject
{
    /// <summary>
    /// Entity properties keep no field of their own: getter and setter pass the property name to
    /// the base. That string must stay identical to the matching arm in PropNameToKey and
    /// KeyToPropName, since PropNameToKey throws for any name without an arm.
    /// </summary>
    public IUUID Uuid
    {
        get => GetEntity<IUUID>("Uuid");
        set => SetEntity("Uuid", value);
    }

    public IUUID TargetedLayerUuid
    {
        get => GetEntity<IUUID>("TargetedLayerUuid");
        set => SetEntity("TargetedLayerUuid", value);
    }

    public IURL SmartDirectoryPath
    {
        get => GetEntity<IURL>("SmartDirectoryPath");
        set => SetEntity("SmartDirectoryPath", value);
    }

    public IHotKey HotKey
    {
        get => GetEntity<IHotKey>("HotKey");
        set => SetEntity("HotKey", value);
    }

    /// <summary>
    /// Cues and Children have no setter; the array objects are made once in the constructor, so
    /// this class never replaces them.
    /// </summary>
    public IArrayField<ICue> Cues { get; }

    public IArrayField<IPlaylist> Children { get; }

    public IPlaylist.Types.IStartupInfo StartupInfo
    {
        get => GetEntity<IPlaylist.Types.IStartupInfo>("StartupInfo");
        set => SetEntity("StartupInfo", value);
    }

    /// <summary>
    /// The unions are likewise created once and never reassigned. Their members are set through the
    /// union's own properties: Playlists and Items for ChildrenType, SmartDirectory and PcoPlan for
    /// LinkData.
    /// </summary>
    public IPlaylist.Types.IChildrenTypeUnion ChildrenType { get; }

    public IPlaylist.Types.ILinkDataUnion LinkData { get; }


    /// <summary>
    /// The base constructor runs first with enableCRDT, then the two arrays and two unions are
    /// created. CreateUnion is given the concrete nested union type, and the result is kept under
    /// its interface type. Each name passed has an arm in PropNameToKey, e.g. "Cues" maps to
    /// "cues__8".
    /// </summary>
    public Playlist(bool enableCRDT) : base(enableCRDT)
    {
        Cues = CreateArray<ICue>("Cues");
        Children = CreateArray<IPlaylist>("Children");
        ChildrenType = CreateUnion<Types.ChildrenTypeUnion>("ChildrenType");
        LinkData = CreateUnion<Types.LinkDataUnion>("LinkData");
    }

    /// <summary>
    /// Maps a property name to its stored key, a snake_case name plus a number, e.g.
    /// "TargetedLayerUuid" gives "targeted_layer_uuid__5". The unions instead get
    /// "ChildrenType__union" and "LinkData__union". Playlist's own numbers are 1, 5 to 9 and 16,
    /// and its union members use 12 to 15, so no number repeats within a playlist. Unknown names
    /// throw InvalidOperationException.
    /// </summary>
    protected override string PropNameToKey(string propName)
    {
        return propName switch
        {
            "Uuid" => "uuid__1",
            "TargetedLayerUuid" => "targeted_layer_uuid__5",
            "SmartDirectoryPath" => "smart_directory_path__6",
            "HotKey" => "hot_key__7",
            "Cues" => "cues__8",
            "Children" => "children__9",
            "StartupInfo" => "startup_info__16",
            "ChildrenType" => "ChildrenType__union",
            "LinkData" => "LinkData__union",
            _ => throw new InvalidOperationException("Unknown property name")
        };
    }

    /// <summary>
    /// Inverse of PropNameToKey, e.g. "startup_info__16" gives "StartupInfo". An unrecognised key
    /// yields null instead of throwing. A new property needs an arm in both switches, or its key
    /// will not map back to a name.
    /// </summary>
    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "uuid__1" => "Uuid",
            "targeted_layer_uuid__5" => "TargetedLayerUuid",
            "smart_directory_path__6" => "SmartDirectoryPath",
            "hot_key__7" => "HotKey",
            "cues__8" => "Cues",
            "children__9" => "Children",
            "startup_info__16" => "StartupInfo",
            "ChildrenType__union" => "ChildrenType",
            "LinkData__union" => "LinkData",
            _ => null
        };
    }

    /// <summary>
    /// Implementations of the types named under IPlaylist.Types. The entity classes number their
    /// keys from 1, while the two unions carry on from Playlist's numbers.
    /// </summary>
    public class Types
    {
        /// <summary>
        /// Wraps one array of playlists in an entity of its own; ChildrenTypeUnion.Playlists holds
        /// this type, so a whole list of playlists can be one member of that union.
        /// </summary>
        internal class PlaylistArray : EntityBase, IPlaylist.Types.IPlaylistArray, IEntityObject
        {
            public IArrayField<IPlaylist> Playlists { get; }


            public PlaylistArray(bool enableCRDT) : base(enableCRDT)
            {
                Playlists = CreateArray<IPlaylist>("Playlists");
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Playlists" => "playlists__1",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "playlists__1" => "Playlists",
                    _ => null
                };
            }
        }
        /// <summary>
        /// Same shape as PlaylistArray but for IPlaylistItem entries; it is the Items member of
        /// ChildrenTypeUnion. Its key "items__1" differs from the union's "items__13" for the same
        /// property name, because each class has its own switch.
        /// </summary>
        internal class PlaylistItems : EntityBase, IPlaylist.Types.IPlaylistItems, IEntityObject
        {
            public IArrayField<IPlaylistItem> Items { get; }


            public PlaylistItems(bool enableCRDT) : base(enableCRDT)
            {
                Items = CreateArray<IPlaylistItem>("Items");
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Items" => "items__1",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "items__1" => "Items",
                    _ => null
                };
            }
        }
        /// <summary>
        /// A URL paired with an ImportBehavior enum; LinkDataUnion.SmartDirectory holds it. The
        /// enum goes through GetEnum and SetEnum rather than SetValue.
        /// </summary>
        internal class FolderDirectory : EntityBase, IPlaylist.Types.IFolderDirectory, IEntityObject
        {
            public IURL SmartDirectory
            {
                get => GetEntity<IURL>("SmartDirectory");
                set => SetEntity("SmartDirectory", value);
            }

            public IPlaylist.Types.IFolderDirectory.Types.ImportBehavior ImportBehavior
            {
                get => GetEnum<IPlaylist.Types.IFolderDirectory.Types.ImportBehavior>("ImportBehavior");
                set => SetEnum("ImportBehavior", value);
            }


            public FolderDirectory(bool enableCRDT) : base(enableCRDT)
            {
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => "smart_directory__1",
                    "ImportBehavior" => "import_behavior__2",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "smart_directory__1" => "SmartDirectory",
                    "import_behavior__2" => "ImportBehavior",
                    _ => null
                };
            }

            public class Types
            {
            }
        }
        /// <summary>
        /// A tag made of a Color entity, a plain string Name and its own Uuid entity, with keys
        /// numbered 1 to 3 in declaration order.
        /// </summary>
        internal class Tag : EntityBase, IPlaylist.Types.ITag, IEntityObject
        {
            public IColor Color
            {
                get => GetEntity<IColor>("Color");
                set => SetEntity("Color", value);
            }

            public string Name
            {
                get => GetString("Name");
                set => SetValue("Name", value);
            }

            public IUUID Uuid
            {
                get => GetEntity<IUUID>("Uuid");
                set => SetEntity("Uuid", value);
            }


            public Tag(bool enableCRDT) : base(enableCRDT)
            {
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Color" => "color__1",
                    "Name" => "name__2",
                    "Uuid" => "uuid__3",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "color__1" => "Color",
                    "name__2" => "Name",
                    "uuid__3" => "Uuid",
                    _ => null
                };
            }
        }
        /// <summary>
        /// Holds a single flag read with GetBool; Playlist stores this entity under
        /// "startup_info__16".
        /// </summary>
        internal class StartupInfo : EntityBase, IPlaylist.Types.IStartupInfo, IEntityObject
        {
            public bool TriggerOnStartup
            {
                get => GetBool("TriggerOnStartup");
                set => SetValue("TriggerOnStartup", value);
            }


            public StartupInfo(bool enableCRDT) : base(enableCRDT)
            {
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "TriggerOnStartup" => "trigger_on_startup__1",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "trigger_on_startup__1" => "TriggerOnStartup",
                    _ => null
                };
            }
        }




        /// <summary>
        /// Union over two ways a playlist's children can be held: a PlaylistArray under Playlists
        /// or a PlaylistItems under Items. Besides the key switches, it overrides PropNameToType so
        /// each member name also maps to its ChildrenTypeType case.
        /// </summary>
        public class ChildrenTypeUnion : UnionFieldBase<IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType>,
            IPlaylist.Types.IChildrenTypeUnion, IUnionField<IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType>
        {
            public IPlaylist.Types.IPlaylistArray Playlists
            {
                get => GetEntity<IPlaylist.Types.IPlaylistArray>("Playlists");
                set => SetEntity("Playlists", value);
            }

            public IPlaylist.Types.IPlaylistItems Items
            {
                get => GetEntity<IPlaylist.Types.IPlaylistItems>("Items");
                set => SetEntity("Items", value);
            }

            /// <summary>
            /// None, the value handed to the base with the "__tag" key name, is the one case that
            /// no member name maps to in PropNameToType.
            /// </summary>
            public ChildrenTypeUnion() : base(IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.None, "__tag")
            {
            }

            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Playlists" => "playlists__12",
                    "Items" => "items__13",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "playlists__12" => "Playlists",
                    "items__13" => "Items",
                    _ => null
                };
            }

            /// <summary>
            /// Maps a member name to its case, e.g. "Items" gives ChildrenTypeType.Items; an
            /// unknown name throws, as in PropNameToKey.
            /// </summary>
            protected override IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType PropNameToType(string propName)
            {
                return propName switch
                {
                    "Playlists" => IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.Playlists,
                    "Items" => IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.Items,
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
        }


        /// <summary>
        /// Union over what a playlist links to: a FolderDirectory under SmartDirectory or an
        /// IVelreRelPlan under PcoPlan. It is built like ChildrenTypeUnion, with None and "__tag"
        /// passed to the base.
        /// </summary>
        public class LinkDataUnion : UnionFieldBase<IPlaylist.Types.ILinkDataUnion.LinkDataType>,
            IPlaylist.Types.ILinkDataUnion, IUnionField<IPlaylist.Types.ILinkDataUnion.LinkDataType>
        {
            public IPlaylist.Types.IFolderDirectory SmartDirectory
            {
                get => GetEntity<IPlaylist.Types.IFolderDirectory>("SmartDirectory");
                set => SetEntity("SmartDirectory", value);
            }

            public IVelreRelPlan PcoPlan
            {
                get => GetEntity<IVelreRelPlan>("PcoPlan");
                set => SetEntity("PcoPlan", value);
            }

            public LinkDataUnion() : base(IPlaylist.Types.ILinkDataUnion.LinkDataType.None, "__tag")
            {
            }

            /// <summary>
            /// Keys 14 and 15 follow the ChildrenType members' 12 and 13, keeping every member key
            /// distinct within a playlist.
            /// </summary>
            protected override string PropNameToKey(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => "smart_directory__14",
                    "PcoPlan" => "pco_plan__15",
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }

            protected override string? KeyToPropName(string key)
            {
                return key switch
                {
                    "smart_directory__14" => "SmartDirectory",
                    "pco_plan__15" => "PcoPlan",
                    _ => null
                };
            }

            /// <summary>
            /// E.g. "PcoPlan" gives LinkDataType.PcoPlan; a member name must appear in this switch
            /// and in PropNameToKey.
            /// </summary>
            protected override IPlaylist.Types.ILinkDataUnion.LinkDataType PropNameToType(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => IPlaylist.Types.ILinkDataUnion.LinkDataType.SmartDirectory,
                    "PcoPlan" => IPlaylist.Types.ILinkDataUnion.LinkDataType.PcoPlan,
                    _ => throw new InvalidOperationException("Unknown property name")
                };
            }
        }
    }
}
