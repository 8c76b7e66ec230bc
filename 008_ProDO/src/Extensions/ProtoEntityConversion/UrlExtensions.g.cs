using System;

using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    [MapEnum(typeof(Url.Types.Platform), typeof(URL.Types.Platform), SourceToDestinationMethodName = "ToProto", SourceDefaultValue = "Unknown", DestinationToSourceMethodName = "ToEntity", DestinationDefaultValue = "Unknown")]
    public static class UrlExtensions
    {
        public static URL ToProtoUrl(this Url source)
        {
            var result = new URL()
            {
                Platform = ToProto(source.Platform),
            };

            ToProto(source.Storage, result);
            ToProto(source.RelativeFilePath, result);

            return result;
        }

        public static Url ToEntityUrl(this URL source)
        {
            return new Url(
                ToEntity(source.Platform),
                GetEntityStorage(source),
                GetEntityRelativeFilePath(source)
            );
        }

        private static void ToProto(
            Url.Types.Storage source,
            URL url)
        {
            if (source is Url.Types.Storage.AbsoluteString absoluteString)
            {
                url.AbsoluteString = absoluteString._AbsoluteString;
                return;
            }
            if (source is Url.Types.Storage.RelativePath relativePath)
            {
                url.RelativePath = relativePath._RelativePath;
                return;
            }
            throw new NotSupportedException();
        }

        private static void ToProto(
            Url.Types.RelativeFilePath source,
            URL url)
        {
            if (source is Url.Types.RelativeFilePath.Local local)
            {
                url.Local = new URL.Types.LocalRelativePath()
                {
                    Root = UrlRootExtensions.ToProtoUrlRoot(local._Local.Root),
                    Path = local._Local.Path,
                };
                return;
            }
            if (source is Url.Types.RelativeFilePath.External external)
            {
                url.External = new URL.Types.ExternalRelativePath()
                {
                    Macos = new URL.Types.ExternalRelativePath.Types.MacOSExternalVolume()
                    {
                        VolumeName = external._External.Macos.VolumeName,
                    },
                    Win32 = new URL.Types.ExternalRelativePath.Types.Win32ExternalVolume()
                    {
                        DriveLetter = external._External.Win32.DriveLetter,
                        VolumeName = external._External.Win32.VolumeName,
                        NetworkShare = external._External.Win32.NetworkShare,
                    },
                    Path = external._External.Path,
                };
                return;
            }
            throw new NotSupportedException();
        }

        private static Url.Types.Storage GetEntityStorage(URL source)
        {
            switch (source.StorageCase)
            {
                case URL.StorageOneofCase.AbsoluteString:
                    return new Url.Types.Storage.AbsoluteString(source.AbsoluteString);
                case URL.StorageOneofCase.RelativePath:
                    return new Url.Types.Storage.RelativePath(source.RelativePath);
                default:
                    throw new NotSupportedException();
            }
        }

        private static Url.Types.RelativeFilePath GetEntityRelativeFilePath(URL source)
        {
            switch (source.RelativeFilePathCase)
            {
                case URL.RelativeFilePathOneofCase.Local:
                    return new Url.Types.RelativeFilePath.Local(
                        new Url.Types.LocalRelativePath(
                            UrlRootExtensions.ToEntityUrlRoot(source.Local.Root),
                            source.Local.Path
                        )
                    );
                case URL.RelativeFilePathOneofCase.External:
                    return new Url.Types.RelativeFilePath.External(
                        new Url.Types.ExternalRelativePath(
                            new Url.Types.ExternalRelativePath.Types.MacOsExternalVolume(
                                source.External.Macos.VolumeName
                            ),
                            new Url.Types.ExternalRelativePath.Types.Win32ExternalVolume(
                                source.External.Win32.DriveLetter,
                                source.External.Win32.VolumeName,
                                source.External.Win32.NetworkShare
                            ),
                            source.External.Path
                        )
                    );
                default:
                    throw new NotSupportedException();
            }
        }

        // MapEnum: Url.Types.Platform -> URL.Types.Platform
        public static URL.Types.Platform ToProto(this Url.Types.Platform source) =>
            source switch
            {
                Url.Types.Platform.Unknown => URL.Types.Platform.Unknown,
                Url.Types.Platform.Macos => URL.Types.Platform.Macos,
                Url.Types.Platform.Win32 => URL.Types.Platform.Win32,
                Url.Types.Platform.Android => URL.Types.Platform.Android,
                _ => URL.Types.Platform.Unknown
            };

        // MapEnum (reverse): URL.Types.Platform -> Url.Types.Platform
        public static Url.Types.Platform ToEntity(this URL.Types.Platform source) =>
            source switch
            {
                URL.Types.Platform.Unknown => Url.Types.Platform.Unknown,
                URL.Types.Platform.Macos => Url.Types.Platform.Macos,
                URL.Types.Platform.Win32 => Url.Types.Platform.Win32,
                URL.Types.Platform.Android => Url.Types.Platform.Android,
                _ => Url.Types.Platform.Unknown
            };
    }
}
