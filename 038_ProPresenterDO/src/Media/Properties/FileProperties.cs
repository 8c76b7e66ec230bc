namespace ProPresenter.DO.Media.Properties;

using System;
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using SourceInfoType = Pro.Entity.ISourceInfo.Types;

/// <summary>
/// File properties of a media element. Bridges v7.23 <see cref="ISourceInfo"/> (and, during the transition, the legacy
/// <see cref="IFileProperties"/>) with the existing in-memory model.
/// </summary>
public partial class FileProperties : ObservableObject, ICloneable<FileProperties>
{
    [ObservableProperty]
    private RelativePath? _sourceFile;

    [ObservableProperty]
    private File.IRemoteFileProperties? _remoteProperties;

    /// <summary>
    /// Keeps the model and the stored source info in sync in both directions. The legacy record is
    /// watched too, so older data with only LocalUrl or a legacy remote element still fills the
    /// model.
    /// </summary>
    public static ObjectBinder<FileProperties, ISourceInfo> CreateBinder(
        FileProperties left,
        ISourceInfo right,
        IFileProperties legacy,
        IMedia media,
        IEntityFactory entityFactory)
    {
        var binder = new ObjectBinder<FileProperties, ISourceInfo>(left, right);

        // Source url (file) <-> source.File.Url, with migration from the legacy LocalUrl.
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(FileProperties.SourceFile)),
            r => Observable.Merge(
                r.SourceType.WhenCaseChanges(static (SourceInfoType.ISourceType c) =>
                    c is SourceInfoType.ISourceType.IFile f ? f.Value.Url.WhenValueChanges.ToUnit() : null),
                legacy.LocalUrl.WhenValueChanges.ToUnit()),
            (l, r) =>
            {
                // Flush a pending remote provider only while the source isn't a file yet and no provider is set.
                if (r.SourceType.Value is not SourceInfoType.ISourceType.IFile && l.RemoteProperties is not null && media.Provider.Value is null)
                {
                    // The remote provider is written before WriteSource turns the source into a
                    // file. Once it is a file, this condition can no longer be met, so a pending
                    // provider would otherwise never be stored.
                    WriteRemote(l.RemoteProperties, media, entityFactory);
                }

                WriteSource(l.SourceFile, r, entityFactory);
            },
            (r, l) => l.SourceFile = ReadSourceFile(r, legacy));

        // Remote (ProContent/APlay) info <-> provider on IMedia + legacy fallback.
        binder.Bind(
            static l => l.WhenPropertyChanges(nameof(FileProperties.RemoteProperties)),
            r => Observable.Merge(
                media.Provider.WhenAnyValueChanges.ToUnit(),
                legacy.RemoteProperties.WhenValueChanges.ToUnit()),
            (l, r) =>
            {
                // The source is written first so the stored source type is a file. ReadRemote then
                // ignores the legacy ProContent id and does not bring back a remote value the user
                // just cleared.
                WriteSource(l.SourceFile, r, entityFactory);
                WriteRemote(l.RemoteProperties, media, entityFactory);
            },
            (r, l) => l.RemoteProperties = ReadRemote(r, legacy, media, l.RemoteProperties));

        return binder;
    }

    // ---------------------------------------------------------------------
    // Conversion helpers (shared by the interop Serialize/Deserialize path and the entity CreateBinder path)
    // ---------------------------------------------------------------------

    private static void WriteSource(RelativePath? sourceFile, ISourceInfo source, IEntityFactory entityFactory)
    {
        // Any non-file source type is replaced with a new file case, so writing always leaves the
        // source typed as a file.
        if (source.SourceType.Value is not SourceInfoType.ISourceType.IFile f)
        {
            f = entityFactory.Create<SourceInfoType.ISourceType.IFile>();
            source.SourceType.Set(f);
        }

        // A null source path is stored as an empty relative path, never as null.
        f.Value.Url.Set(RelativePath.Create(sourceFile ?? RelativePath.Empty()));
    }

    /// <summary>
    /// The source file a stored media element names, read as the binder reads it; null for a kind
    /// of media that has no file (live video, web content, stream).
    /// </summary>
    public static RelativePath? StoredSourceFile(IMedia media) => media.TypeProperties.Value switch
    {
        IMedia.Types.ITypeProperties.IAudio audio => ReadSourceFile(audio.Value.Source.Value, audio.Value.File.Value),
        IMedia.Types.ITypeProperties.IVideo video => ReadSourceFile(video.Value.Source.Value, video.Value.File.Value),
        IMedia.Types.ITypeProperties.IImage image => ReadSourceFile(image.Value.Source.Value, image.Value.File.Value),
        _ => null
    };

    /// <summary>
    /// The legacy LocalUrl is read only when the stored source is not a file, which keeps migration
    /// one-way.
    /// </summary>
    private static RelativePath? ReadSourceFile(ISourceInfo source, IFileProperties legacy) =>
        source.SourceType.Value is SourceInfoType.ISourceType.IFile f
            ? RelativePath.Create(f.Value.Url.Value, out _)
            : RelativePath.Create(legacy.LocalUrl.Value, out _);

    /// <summary>
    /// Any value that is neither ProContent nor APlay, including null, clears the provider on the
    /// media.
    /// </summary>
    private static void WriteRemote(File.IRemoteFileProperties? properties, IMedia media, IEntityFactory entityFactory)
    {
        switch (properties)
        {
            case File.ProContentFileProperties p:
                media.WriteProviderInfo(entityFactory, "procontent", p.DownloadId);
                break;
            case File.APlayFileProperties p:
                media.WriteProviderInfo(entityFactory, "aplay", p.ItemId, p.AssetId, p.ParentId, p.ContentVersion);
                break;
            default:
                media.Provider.Set(null);
                break;
        }
    }

    private static File.IRemoteFileProperties? ReadRemote(ISourceInfo source, IFileProperties legacy, IMedia media, File.IRemoteFileProperties? currentProperties = null)
    {
        var provider = media.Provider.Value;
        // The legacy ProContent id only counts before migration. Once the source is a file, the
        // provider on IMedia is the only remote source.
        var legacyProContentId = source.SourceType.Value is SourceInfoType.ISourceType.IFile
            ? null
            : legacy.RemoteProperties.Value.Procontent.Value.DownloadIdentifier.Value;

        return ReadRemote(
            provider?.Provider.Value,
            provider?.ItemId.Value,
            provider?.RenditionId.Value,
            provider?.ParentId.Value,
            provider?.ContentVersion.Value,
            legacyProContentId,
            currentProperties);
    }

    /// <summary>
    /// Writes the v7.23 source info from the current observable values.
    /// </summary>
    public void SerializeToEntity(ISourceInfo source, IMedia media, IEntityFactory entityFactory)
    {
        WriteSource(this.SourceFile, source, entityFactory);
        WriteRemote(this.RemoteProperties, media, entityFactory);
    }

    /// <summary>
    /// Reads the v7.23 source info into the current observable values.
    /// </summary>
    public void DeserializeEntity(ISourceInfo source, IFileProperties legacy, IMedia media)
    {
        this.SourceFile = ReadSourceFile(source, legacy);
        this.RemoteProperties = ReadRemote(source, legacy, media);
    }

    public event Action? DataModified;

    /// <summary>
    /// Serializes the v7.23 source info from the current file properties.
    /// </summary>
    public Pro.SerializationInterop.RVProtoData.SourceInfo SerializeSource() => new()
    {
        File = new Pro.SerializationInterop.RVProtoData.SourceInfo.Types.FileProperties
        {
            Url = this.SourceFile?.Serialize(),
        },
    };

    /// <summary>
    /// Deserializes the v7.23 source info into the current file/remote properties. Also migrates the legacy
    /// file properties remote element (ProContent) and the provider info (ProContent/APlay)
    /// when the new source info isn't present.
    /// </summary>
    public void Deserialize(Pro.SerializationInterop.RVProtoData.SourceInfo source, Pro.SerializationInterop.RVProtoData.FileProperties legacy, Pro.SerializationInterop.RVProtoData.ProviderInfo? provider = null)
    {
        // With neither new nor legacy data, the current values are left as they are rather than
        // reset.
        var file = source?.File;
        if (file is null && legacy is null)
        {
            return;
        }

        // New source info takes precedence over the legacy LocalUrl whenever File is present.
        this.SourceFile = new RelativePath(file is not null ? file.Url : legacy.LocalUrl);
        this.RemoteProperties = ReadRemote(
            provider?.Provider,
            provider?.ItemId,
            provider?.RenditionId,
            provider?.ParentId,
            provider?.ContentVersion,
            legacyProContentId: file is not null ? null : legacy?.RemoteProperties?.Procontent?.DownloadIdentifier,
            this.RemoteProperties);
    }

    /// <summary>
    /// Resolves/updates the remote state from the provider info.
    /// </summary>
    private static File.IRemoteFileProperties? ReadRemote(string? provider, string? itemId, string? renditionId, string? parentId, string? contentVersion, string? legacyProContentId, File.IRemoteFileProperties? current)
    {
        // Precedence is a ProContent provider first, then the legacy ProContent id, then APlay.
        // Provider names are compared case-insensitively, and an empty item id makes that provider
        // count as absent.
        if (string.Equals(provider, "procontent", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(itemId))
        {
            // The current instance is reused when the download id matches, so no change event
            // fires for an unchanged value.
            return current is File.ProContentFileProperties pc && pc.DownloadId == itemId
                ? pc
                : new File.ProContentFileProperties(itemId);
        }

        if (!string.IsNullOrEmpty(legacyProContentId))
        {
            return current is File.ProContentFileProperties pc && pc.DownloadId == legacyProContentId
                ? pc
                : new File.ProContentFileProperties(legacyProContentId);
        }

        if (string.Equals(provider, "aplay", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(itemId))
        {
            // A missing rendition id becomes an empty asset id, and that value is also used for
            // the same-item check.
            var asset = renditionId ?? string.Empty;
            var existing = current as File.APlayFileProperties;
            var sameItem = existing is not null && existing.ItemId == itemId && existing.AssetId == asset;
            // A new instance is always returned. The downloaded URL carries over only when both
            // item and asset ids match; otherwise it is reset to null so an old download is not
            // reused for a different asset.
            return new File.APlayFileProperties(itemId, asset, sameItem ? existing!.DownloadUrl : null, parentId ?? string.Empty, contentVersion ?? string.Empty);
        }

        return null;
    }

    private void OnDataModified() => this.DataModified?.Invoke();

    // Change hooks: raise DataModified so media consumers react.
    partial void OnSourceFileChanged(RelativePath? value) => this.OnDataModified();

    /// <summary>
    /// Both properties raise DataModified on every change. The binder's read-backs therefore raise
    /// it too, not only user edits.
    /// </summary>
    partial void OnRemotePropertiesChanged(File.IRemoteFileProperties? value) => this.OnDataModified();

    /// <inheritdoc />
    public FileProperties Clone() => new()
    {
        SourceFile = this.SourceFile?.Clone(),
        RemoteProperties = this.RemoteProperties?.Clone(),
    };
}
