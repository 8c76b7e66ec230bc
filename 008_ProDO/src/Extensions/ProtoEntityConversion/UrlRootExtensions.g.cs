using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    [MapEnum(
        typeof(Url.Types.LocalRelativePath.Types.Root), typeof(URL.Types.LocalRelativePath.Types.Root),
        SourceToDestinationMethodName = "ToProtoUrlRoot", SourceDefaultValue = "Unknown",
        DestinationToSourceMethodName = "ToEntityUrlRoot", DestinationDefaultValue = "Unknown"
    )]
    public static class UrlRootExtensions
    {
        // MapEnum: Url.Types.LocalRelativePath.Types.Root -> URL.Types.LocalRelativePath.Types.Root
        public static URL.Types.LocalRelativePath.Types.Root ToProtoUrlRoot(this Url.Types.LocalRelativePath.Types.Root source) =>
            source switch
            {
                Url.Types.LocalRelativePath.Types.Root.Unknown => URL.Types.LocalRelativePath.Types.Root.Unknown,
                Url.Types.LocalRelativePath.Types.Root.ModuleResourceFile => URL.Types.LocalRelativePath.Types.Root.ModuleResourceFile,
                Url.Types.LocalRelativePath.Types.Root.ModuleAppData => URL.Types.LocalRelativePath.Types.Root.ModuleAppData,
                Url.Types.LocalRelativePath.Types.Root.ModuleAppDataSharingGroup => URL.Types.LocalRelativePath.Types.Root.ModuleAppDataSharingGroup,
                Url.Types.LocalRelativePath.Types.Root.ModuleLibrarySupport => URL.Types.LocalRelativePath.Types.Root.ModuleLibrarySupport,
                Url.Types.LocalRelativePath.Types.Root.ModuleCaches => URL.Types.LocalRelativePath.Types.Root.ModuleCaches,
                Url.Types.LocalRelativePath.Types.Root.ModuleSharedPublic => URL.Types.LocalRelativePath.Types.Root.ModuleSharedPublic,
                Url.Types.LocalRelativePath.Types.Root.ModuleTemporary => URL.Types.LocalRelativePath.Types.Root.ModuleTemporary,
                Url.Types.LocalRelativePath.Types.Root.UserApplicationSupport => URL.Types.LocalRelativePath.Types.Root.UserApplicationSupport,
                Url.Types.LocalRelativePath.Types.Root.UserDocuments => URL.Types.LocalRelativePath.Types.Root.UserDocuments,
                Url.Types.LocalRelativePath.Types.Root.UserMusic => URL.Types.LocalRelativePath.Types.Root.UserMusic,
                Url.Types.LocalRelativePath.Types.Root.ModuleLibraryPreferences => URL.Types.LocalRelativePath.Types.Root.ModuleLibraryPreferences,
                Url.Types.LocalRelativePath.Types.Root.UserMovies => URL.Types.LocalRelativePath.Types.Root.UserMovies,
                _ => URL.Types.LocalRelativePath.Types.Root.Unknown
            };

        // MapEnum (reverse): URL.Types.LocalRelativePath.Types.Root -> Url.Types.LocalRelativePath.Types.Root
        public static Url.Types.LocalRelativePath.Types.Root ToEntityUrlRoot(this URL.Types.LocalRelativePath.Types.Root source) =>
            source switch
            {
                URL.Types.LocalRelativePath.Types.Root.Unknown => Url.Types.LocalRelativePath.Types.Root.Unknown,
                URL.Types.LocalRelativePath.Types.Root.ModuleResourceFile => Url.Types.LocalRelativePath.Types.Root.ModuleResourceFile,
                URL.Types.LocalRelativePath.Types.Root.ModuleAppData => Url.Types.LocalRelativePath.Types.Root.ModuleAppData,
                URL.Types.LocalRelativePath.Types.Root.ModuleAppDataSharingGroup => Url.Types.LocalRelativePath.Types.Root.ModuleAppDataSharingGroup,
                URL.Types.LocalRelativePath.Types.Root.ModuleLibrarySupport => Url.Types.LocalRelativePath.Types.Root.ModuleLibrarySupport,
                URL.Types.LocalRelativePath.Types.Root.ModuleCaches => Url.Types.LocalRelativePath.Types.Root.ModuleCaches,
                URL.Types.LocalRelativePath.Types.Root.ModuleSharedPublic => Url.Types.LocalRelativePath.Types.Root.ModuleSharedPublic,
                URL.Types.LocalRelativePath.Types.Root.ModuleTemporary => Url.Types.LocalRelativePath.Types.Root.ModuleTemporary,
                URL.Types.LocalRelativePath.Types.Root.ModuleLibraryPreferences => Url.Types.LocalRelativePath.Types.Root.ModuleLibraryPreferences,
                URL.Types.LocalRelativePath.Types.Root.UserApplicationSupport => Url.Types.LocalRelativePath.Types.Root.UserApplicationSupport,
                URL.Types.LocalRelativePath.Types.Root.UserDocuments => Url.Types.LocalRelativePath.Types.Root.UserDocuments,
                URL.Types.LocalRelativePath.Types.Root.UserMusic => Url.Types.LocalRelativePath.Types.Root.UserMusic,
                URL.Types.LocalRelativePath.Types.Root.UserMovies => Url.Types.LocalRelativePath.Types.Root.UserMovies,
                _ => Url.Types.LocalRelativePath.Types.Root.Unknown
            };
    }
}
