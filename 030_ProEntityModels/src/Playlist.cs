using System;
using System.CodeDom.Compiler;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

// ReSharper disable once CheckNamespace
namespace Pro.EntityModels;

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Playlist : DocumentBase, IPlaylist
{
    public IUUID Uuid
    {
        get { return GetEntity<IUUID>("Uuid"); }
        set { SetEntity("Uuid", value); }
    }

    public string Name
    {
        get { return GetString("Name"); }
        set { SetValue("Name", value); }
    }

    public IPlaylist.Types.Type Type
    {
        get { return GetEnum<IPlaylist.Types.Type>("Type"); }
        set { SetEnum("Type", value); }
    }

    public bool Expanded
    {
        get { return GetBool("Expanded"); }
        set { SetValue("Expanded", value); }
    }

    public IUUID? TargetedLayerUuid
    {
        get { return GetEntity<IUUID?>("TargetedLayerUuid"); }
        set { SetEntity("TargetedLayerUuid", value); }
    }

    public IURL? SmartDirectoryPath
    {
        get { return GetEntity<IURL?>("SmartDirectoryPath"); }
        set { SetEntity("SmartDirectoryPath", value); }
    }

    public IHotKey? HotKey
    {
        get { return GetEntity<IHotKey?>("HotKey"); }
        set { SetEntity("HotKey", value); }
    }

    public ICollectionField<ICue> Cues { get; }

    public ICollectionField<IPlaylist> Children { get; }

    public bool TimecodeEnabled
    {
        get { return GetBool("TimecodeEnabled"); }
        set { SetValue("TimecodeEnabled", value); }
    }

    public IPlaylist.Types.TimingType Timing
    {
        get { return GetEnum<IPlaylist.Types.TimingType>("Timing"); }
        set { SetEnum("Timing", value); }
    }

    public IPlaylist.Types.IStartupInfo StartupInfo
    {
        get { return GetEntity<IPlaylist.Types.IStartupInfo>("StartupInfo"); }
        set { SetEntity("StartupInfo", value); }
    }

    public IPlaylist.Types.IChildrenTypeUnion ChildrenType { get; }

    public IPlaylist.Types.ILinkDataUnion LinkData { get; }

    public Playlist(bool enableCRDT) : base(enableCRDT)
    {
        Cues = CreateCollection<ICue>("Cues");
        Children = CreateCollection<IPlaylist>("Children");
        ChildrenType = CreateUnion<Playlist.Types.ChildrenTypeUnion, IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType>("ChildrenType");
        LinkData = CreateUnion<Playlist.Types.LinkDataUnion, IPlaylist.Types.ILinkDataUnion.LinkDataType>("LinkData");
        FinalizeSetup();
    }

    protected override string? PropNameToKey(string propName)
    {
        return propName switch
        {
            "Uuid" => "uuid__1",
            "Name" => "name__2",
            "Type" => "type__3",
            "Expanded" => "expanded__4",
            "TargetedLayerUuid" => "targeted_layer_uuid__5",
            "SmartDirectoryPath" => "smart_directory_path__6",
            "HotKey" => "hot_key__7",
            "Cues" => "cues__8",
            "Children" => "children__9",
            "TimecodeEnabled" => "timecode_enabled__10",
            "Timing" => "timing__11",
            "StartupInfo" => "startup_info__16",
            "ChildrenType" => "ChildrenType__union",
            "LinkData" => "LinkData__union",
            _ => throw new InvalidOperationException("Unknown property name"),
        };
    }

    protected override string? KeyToPropName(string key)
    {
        return key switch
        {
            "uuid__1" => "Uuid",
            "name__2" => "Name",
            "type__3" => "Type",
            "expanded__4" => "Expanded",
            "targeted_layer_uuid__5" => "TargetedLayerUuid",
            "smart_directory_path__6" => "SmartDirectoryPath",
            "hot_key__7" => "HotKey",
            "cues__8" => "Cues",
            "children__9" => "Children",
            "timecode_enabled__10" => "TimecodeEnabled",
            "timing__11" => "Timing",
            "startup_info__16" => "StartupInfo",
            "ChildrenType__union" => "ChildrenType",
            "LinkData__union" => "LinkData",
            _ => null
        };
    }

    protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
    {
        return propName switch
        {
            "Uuid" => new UUID(enableCRDT),
            "Name" => value as string,
            "Type" => value is long type ? (IPlaylist.Types.Type)type : null,
            "Expanded" => value as bool?,
            "TargetedLayerUuid" => new UUID(enableCRDT),
            "SmartDirectoryPath" => new URL(enableCRDT),
            "HotKey" => new HotKey(enableCRDT),
            "Cues" => new Cue(enableCRDT),
            "Children" => new Playlist(enableCRDT),
            "TimecodeEnabled" => value as bool?,
            "Timing" => value is long timing ? (IPlaylist.Types.TimingType)timing : null,
            "StartupInfo" => new Playlist.Types.StartupInfo(enableCRDT),
            _ => null
        };
    }

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class PlaylistArray : EntityBase<IPlaylist.Types.IPlaylistArray>, IPlaylist.Types.IPlaylistArray
        {
            public ICollectionField<IPlaylist> Playlists { get; }

            public PlaylistArray(bool enableCRDT) : base(enableCRDT, () => new Playlist.Types.PlaylistArray(enableCRDT))
            {
                Playlists = CreateCollection<IPlaylist>("Playlists");
                FinalizeSetup();
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Playlists" => "playlists__1",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "Playlists" => new Playlist(enableCRDT),
                    _ => null
                };
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class PlaylistItems : EntityBase<IPlaylist.Types.IPlaylistItems>, IPlaylist.Types.IPlaylistItems
        {
            public ICollectionField<IPlaylistItem> Items { get; }

            public PlaylistItems(bool enableCRDT) : base(enableCRDT, () => new Playlist.Types.PlaylistItems(enableCRDT))
            {
                Items = CreateCollection<IPlaylistItem>("Items");
                FinalizeSetup();
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Items" => "items__1",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "Items" => new PlaylistItem(enableCRDT),
                    _ => null
                };
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class FolderDirectory : EntityBase<IPlaylist.Types.IFolderDirectory>, IPlaylist.Types.IFolderDirectory
        {
            public IURL SmartDirectory
            {
                get { return GetEntity<IURL>("SmartDirectory"); }
                set { SetEntity("SmartDirectory", value); }
            }

            public IPlaylist.Types.IFolderDirectory.Types.ImportBehavior ImportBehavior
            {
                get { return GetEnum<IPlaylist.Types.IFolderDirectory.Types.ImportBehavior>("ImportBehavior"); }
                set { SetEnum("ImportBehavior", value); }
            }

            public FolderDirectory(bool enableCRDT) : base(enableCRDT, () => new Playlist.Types.FolderDirectory(enableCRDT))
            {
                FinalizeSetup();
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => "smart_directory__1",
                    "ImportBehavior" => "import_behavior__2",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "SmartDirectory" => new URL(enableCRDT),
                    "ImportBehavior" => value is long importBehavior ? (IPlaylist.Types.IFolderDirectory.Types.ImportBehavior)importBehavior : null,
                    _ => null
                };
            }

            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                public enum ImportBehavior
                {
                    Background = 0,
                    Foreground = 1,
                }
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class StartupInfo : EntityBase<IPlaylist.Types.IStartupInfo>, IPlaylist.Types.IStartupInfo
        {
            public bool TriggerOnStartup
            {
                get { return GetBool("TriggerOnStartup"); }
                set { SetValue("TriggerOnStartup", value); }
            }

            public StartupInfo(bool enableCRDT) : base(enableCRDT, () => new Playlist.Types.StartupInfo(enableCRDT))
            {
                FinalizeSetup();
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "TriggerOnStartup" => "trigger_on_startup__1",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "TriggerOnStartup" => value as bool?,
                    _ => default(bool?)
                };
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class ChildrenTypeUnion : UnionFieldBase<IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType>, IPlaylist.Types.IChildrenTypeUnion
        {
            public IPlaylist.Types.IPlaylistArray Playlists
            {
                get { return GetEntity<IPlaylist.Types.IPlaylistArray>("Playlists"); }
                set { SetEntity("Playlists", value); }
            }

            public IPlaylist.Types.IPlaylistItems Items
            {
                get { return GetEntity<IPlaylist.Types.IPlaylistItems>("Items"); }
                set { SetEntity("Items", value); }
            }

            public ChildrenTypeUnion() : base(IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.None, "__tag")
            {
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "Playlists" => "playlists__12",
                    "Items" => "items__13",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType PropNameToType(string propName)
            {
                return propName switch
                {
                    "Playlists" => IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.Playlists,
                    "Items" => IPlaylist.Types.IChildrenTypeUnion.ChildrenTypeType.Items,
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "Playlists" => new Playlist.Types.PlaylistArray(enableCRDT),
                    "Items" => new Playlist.Types.PlaylistItems(enableCRDT),
                    _ => null
                };
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class LinkDataUnion : UnionFieldBase<IPlaylist.Types.ILinkDataUnion.LinkDataType>, IPlaylist.Types.ILinkDataUnion
        {
            public IPlaylist.Types.IFolderDirectory SmartDirectory
            {
                get { return GetEntity<IPlaylist.Types.IFolderDirectory>("SmartDirectory"); }
                set { SetEntity("SmartDirectory", value); }
            }

            public IVelreRelPlan PcoPlan
            {
                get { return GetEntity<IVelreRelPlan>("PcoPlan"); }
                set { SetEntity("PcoPlan", value); }
            }

            public LinkDataUnion() : base(IPlaylist.Types.ILinkDataUnion.LinkDataType.None, "__tag")
            {
            }

            protected override string? PropNameToKey(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => "smart_directory__14",
                    "PcoPlan" => "pco_plan__15",
                    _ => throw new InvalidOperationException("Unknown property name"),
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

            protected override IPlaylist.Types.ILinkDataUnion.LinkDataType PropNameToType(string propName)
            {
                return propName switch
                {
                    "SmartDirectory" => IPlaylist.Types.ILinkDataUnion.LinkDataType.SmartDirectory,
                    "PcoPlan" => IPlaylist.Types.ILinkDataUnion.LinkDataType.PcoPlan,
                    _ => throw new InvalidOperationException("Unknown property name"),
                };
            }

            protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
            {
                return propName switch
                {
                    "SmartDirectory" => new Playlist.Types.FolderDirectory(enableCRDT),
                    "PcoPlan" => new VelreRelPlan(enableCRDT),
                    _ => null
                };
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum TimingType
        {
            None = 0,
            Timecode = 1,
            TimeOfDay = 2,
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum Type
        {
            Unknown = 0,
            Playlist = 1,
            Group = 2,
            Smart = 3,
            Root = 4,
        }
    }
}
