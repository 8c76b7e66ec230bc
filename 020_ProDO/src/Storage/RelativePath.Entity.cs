using Pro.DO.Extensions.ProtoEntityConversion;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;

namespace Pro.DO.Storage;

/// <summary>
/// What a path stores, and its conversions to and from the entity model's <see cref="Url"/>.
/// </summary>
public sealed partial class RelativePath
{
    /// <summary>Whether the path names a file or folder (an empty path stores none).</summary>
    public bool HasStoredPath =>
        !string.IsNullOrEmpty(_protoURL.AbsoluteString) || _protoURL.RelativeFilePathCase != URL.RelativeFilePathOneofCase.None;

    /// <summary>Whether the path is relative to the workspace (the current resource root).</summary>
    public bool IsWorkspaceRooted =>
        _protoURL.RelativeFilePathCase == URL.RelativeFilePathOneofCase.Local &&
        _protoURL.Local.Root == URL.Types.LocalRelativePath.Types.Root.ResourceRoot;

    /// <summary>The entity model's empty Url: what a path with no storage and no location is stored as.</summary>
    private static readonly Url EmptyUrl = new(Url.Types.Platform.Unknown, new Url.Types.Storage.AbsoluteString(string.Empty),
        new Url.Types.RelativeFilePath.Local(new Url.Types.LocalRelativePath(Url.Types.LocalRelativePath.Types.Root.Unknown, string.Empty)));

    /// <summary>The path as the entity model stores it.</summary>
    public static Url Create(RelativePath path) => path.Serialize() is { StorageCase: URL.StorageOneofCase.None, RelativeFilePathCase: URL.RelativeFilePathOneofCase.None }
        ? EmptyUrl : path.Serialize().ToEntityUrl();

    /// <summary>The path an entity Url names; <paramref name="protoUrl"/> receives the Url in its serialized form.</summary>
    public static RelativePath Create(Url url, out URL protoUrl)
    {
        protoUrl = url is null || url == EmptyUrl ? new URL() : url.ToProtoUrl();
        return new RelativePath(protoUrl);
    }

    /// <summary>A web address as the entity model stores it.</summary>
    public static Url CreateWeb(string webUrl) => webUrl.WebURLToProtoURL().ToEntityUrl();
}
