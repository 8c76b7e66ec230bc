using Pro.Common.Collections;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace Pro.EntityModels;

#nullable enable

//  *** Warning, this is generated code. ***

[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class URL : EntityBase<IURL>, IURL
{
    public IURL.Types.Platform Platform { get => GetEnum<IURL.Types.Platform>(); set => SetEnum(value); }

    public IURL.Types.IStorageUnion Storage { get; }

    public IURL.Types.IRelativeFilePathUnion RelativeFilePath { get; }

    public URL(bool enableCRDT)
        : base(enableCRDT, () => new URL(enableCRDT))
    {
        Storage = CreateUnion<URL.Types.StorageUnion, IURL.Types.IStorageUnion.StorageType>(nameof(Storage));
        RelativeFilePath = CreateUnion<URL.Types.RelativeFilePathUnion, IURL.Types.IRelativeFilePathUnion.RelativeFilePathType>(nameof(RelativeFilePath));
        FinalizeSetup();
    }

    protected override string PropNameToKey(string propName) => propName switch
    {
        nameof(Platform) => "platform__3",
        nameof(Storage) => "Storage__union",
        nameof(RelativeFilePath) => "RelativeFilePath__union",
        _ => throw new InvalidOperationException("Unknown property name")
    };

    protected override string? KeyToPropName(string key) => key switch
    {
        "platform__3" => nameof(Platform),
        "Storage__union" => nameof(Storage),
        "RelativeFilePath__union" => nameof(RelativeFilePath),
        _ => null
    };

    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
    {
        nameof(Platform) => value is long val ? (IURL.Types.Platform?)(int)val : null,
        _ => null
    };

    internal interface Types
    {
        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public enum Platform
        {
            Unknown,
            Macos,
            Win32,
            Web
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class StorageUnion : UnionFieldBase<IURL.Types.IStorageUnion.StorageType>, IURL.Types.IStorageUnion
        {
            public string? AbsoluteString { get => GetString(); set => SetValue(value); }

            public string? RelativePath { get => GetString(); set => SetValue(value); }

            public StorageUnion()
                : base(IURL.Types.IStorageUnion.StorageType.None, "__tag")
            {
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(AbsoluteString) => "absolute_string__1",
                nameof(RelativePath) => "relative_path__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "absolute_string__1" => nameof(AbsoluteString),
                "relative_path__2" => nameof(RelativePath),
                _ => null
            };

            protected override IURL.Types.IStorageUnion.StorageType PropNameToType(string propName) => propName switch
            {
                nameof(AbsoluteString) => IURL.Types.IStorageUnion.StorageType.AbsoluteString,
                nameof(RelativePath) => IURL.Types.IStorageUnion.StorageType.RelativePath,
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(AbsoluteString) => value as string,
                nameof(RelativePath) => value as string,
                _ => null
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        public class RelativeFilePathUnion : UnionFieldBase<IURL.Types.IRelativeFilePathUnion.RelativeFilePathType>, IURL.Types.IRelativeFilePathUnion
        {
            public IURL.Types.ILocalRelativePath? Local { get => GetEntity<IURL.Types.ILocalRelativePath?>(); set => SetEntity(value); }

            public IURL.Types.IExternalRelativePath? External { get => GetEntity<IURL.Types.IExternalRelativePath?>(); set => SetEntity(value); }

            public RelativeFilePathUnion()
                : base(IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.None, "__tag")
            {
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Local) => "local__4",
                nameof(External) => "external__5",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "local__4" => nameof(Local),
                "external__5" => nameof(External),
                _ => null
            };

            protected override IURL.Types.IRelativeFilePathUnion.RelativeFilePathType PropNameToType(string propName) => propName switch
            {
                nameof(Local) => IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.Local,
                nameof(External) => IURL.Types.IRelativeFilePathUnion.RelativeFilePathType.External,
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Local) => new URL.Types.LocalRelativePath(enableCRDT),
                nameof(External) => new URL.Types.ExternalRelativePath(enableCRDT),
                _ => null
            };
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class LocalRelativePath : EntityBase<IURL.Types.ILocalRelativePath>, IURL.Types.ILocalRelativePath
        {
            public IURL.Types.ILocalRelativePath.Types.Root Root { get => GetEnum<IURL.Types.ILocalRelativePath.Types.Root>(); set => SetEnum(value); }

            public string Path { get => GetString()!; set => SetValue(value); }

            public LocalRelativePath(bool enableCRDT)
                : base(enableCRDT, () => new URL.Types.LocalRelativePath(enableCRDT))
            {
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Root) => "root__1",
                nameof(Path) => "path__2",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "root__1" => nameof(Root),
                "path__2" => nameof(Path),
                _ => null
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Root) => value is long val ? (IURL.Types.ILocalRelativePath.Types.Root?)(int)val : null,
                nameof(Path) => value as string,
                _ => null
            };

            internal interface Types
            {
                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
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
                    CurrentResource
                }
            }
        }

        [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
        internal class ExternalRelativePath : EntityBase<IURL.Types.IExternalRelativePath>, IURL.Types.IExternalRelativePath
        {
            public IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume Macos { get => GetEntity<IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume>(); set => SetEntity(value); }

            public IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume Win32 { get => GetEntity<IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume>(); set => SetEntity(value); }

            public string Path { get => GetString()!; set => SetValue(value); }

            public ExternalRelativePath(bool enableCRDT)
                : base(enableCRDT, () => new URL.Types.ExternalRelativePath(enableCRDT))
            {
                FinalizeSetup();
            }

            protected override string PropNameToKey(string propName) => propName switch
            {
                nameof(Macos) => "macos__1",
                nameof(Win32) => "win32__2",
                nameof(Path) => "path__3",
                _ => throw new InvalidOperationException("Unknown property name")
            };

            protected override string? KeyToPropName(string key) => key switch
            {
                "macos__1" => nameof(Macos),
                "win32__2" => nameof(Win32),
                "path__3" => nameof(Path),
                _ => null
            };

            protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
            {
                nameof(Path) => value as string,
                nameof(Macos) => new URL.Types.ExternalRelativePath.Types.MacOSExternalVolume(enableCRDT),
                nameof(Win32) => new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume(enableCRDT),
                _ => null
            };

            internal interface Types
            {

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class MacOSExternalVolume : EntityBase<IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume>, IURL.Types.IExternalRelativePath.Types.IMacOSExternalVolume
                {
                    public string? VolumeName { get => GetString(); set => SetValue(value); }

                    public MacOSExternalVolume(bool enableCRDT)
                        : base(enableCRDT, () => new URL.Types.ExternalRelativePath.Types.MacOSExternalVolume(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        nameof(VolumeName) => "volume_name__1",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "volume_name__1" => nameof(VolumeName),
                        _ => null
                    };

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                    {
                        nameof(VolumeName) => value as string,
                        _ => null
                    };
                }

                [GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
                internal class Win32ExternalVolume : EntityBase<IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume>, IURL.Types.IExternalRelativePath.Types.IWin32ExternalVolume
                {
                    public string? DriveLetter { get => GetString(); set => SetValue(value); }

                    public string? VolumeName { get => GetString(); set => SetValue(value); }

                    public bool NetworkShare { get => GetBool(); set => SetValue(value); }

                    public Win32ExternalVolume(bool enableCRDT)
                        : base(enableCRDT, () => new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume(enableCRDT))
                    {
                        FinalizeSetup();
                    }

                    protected override string PropNameToKey(string propName) => propName switch
                    {
                        nameof(DriveLetter) => "drive_letter__1",
                        nameof(VolumeName) => "volume_name__2",
                        nameof(NetworkShare) => "network_share__3",
                        _ => throw new InvalidOperationException("Unknown property name")
                    };

                    protected override string? KeyToPropName(string key) => key switch
                    {
                        "drive_letter__1" => nameof(DriveLetter),
                        "volume_name__2" => nameof(VolumeName),
                        "network_share__3" => nameof(NetworkShare),
                        _ => null
                    };

                    protected override object? UpliftValue(string propName, object value, bool enableCRDT) => propName switch
                    {
                        nameof(DriveLetter) => value as string,
                        nameof(VolumeName) => value as string,
                        nameof(NetworkShare) => value as bool?,
                        _ => null
                    };
                }
            }
        }
    }
}
