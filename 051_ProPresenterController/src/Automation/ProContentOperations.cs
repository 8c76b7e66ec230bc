/*
 * Exposes ProContent status, browsing, search and download as named automation operations. The
 * list, group and search operations fetch from the consumer and store the returned collections and
 * assets in per-instance dictionaries. They also map them to serializable records. Download only
 * accepts ids stored this way, so a browse or search must come first in the same instance.
 * Download picks a format, a destination media playlist and an insertion index, then filters the
 * downloaded files by asset type. On a dry run it returns a preview; otherwise the downloader
 * places the files as cues through the playlist's undo stack. After every awaited service call,
 * changes.RequireWorkspace runs before the response is used.
 */
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Pro.Common.HTTP.Results;
using Pro.Common.Logging;
using ProPresenter.DO;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Media.Properties.File;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.ProContent.Consumer;
using ProPresenter.DO.ProContent.Consumer.Model.Content;
using ProPresenter.DO.ProContent.Consumer.Model.Download;
using ProPresenter.DO.ProContent.Model;
using ProPresenter.DO.ProContent.Model.Download;
using ProPresenter.DO.ProContent.Model.Format;
using ProPresenter.DO.Settings;
using ProContentAsset = ProPresenter.DO.ProContent.Consumer.Model.Content.Asset;
using Group = ProPresenter.DO.ProContent.Consumer.Model.Content.Group;
using ProContentCollection = ProPresenter.DO.ProContent.Consumer.Model.Content.Collection;
using ProContentPackAsset = ProPresenter.DO.ProContent.Consumer.Model.Content.Pack;

namespace ProPresenter.Controller.Automation;

/// <summary>
/// The four dictionaries below live as long as this instance, so content remembered by one call
/// stays usable by later downloads.
/// </summary>
public sealed class ProContentOperations(
    AutomationChanges changes,
    IProPresenterResourceService resources,
    IProContentConsumer consumer,
    IProContentProvider provider,
    IProContentDownloader downloader,
    IApp app) : IAutomationOperations
{
    internal sealed record ProContentStatusResult(bool SignedIn, string Name, bool Online);

    /// <summary>
    /// AssetTypes uses the browse names produced by ContentAssetType, such as "image" or "sticker";
    /// null or empty means no filtering.
    /// </summary>
    internal sealed record ProContentGroupsListArgs(string[] AssetTypes = null);

    internal sealed record ProContentGroupsListResult(ProContentGroupModel[] Groups);

    /// <summary>
    /// A null Limit becomes 25 per collection; zero or a negative value leaves Assets null, so each
    /// collection is listed without its assets.
    /// </summary>
    internal sealed record ProContentGroupGetArgs(string GroupId = null, int? Limit = null, string[] AssetTypes = null);

    /// <summary>
    /// A null Limit becomes 20. Total still counts every distinct match found.
    /// </summary>
    internal sealed record ProContentSearchArgs(string Query = null, int? Limit = null, string[] AssetTypes = null);

    internal sealed record ProContentSearchResult(ProContentAssetModel[] Results, int Total);

    /// <summary>
    /// Exactly one of AssetId and CollectionId must be given. AssetTypes here uses the download
    /// names read by ParseContentDownloadType (loop, countdown, image, motion_title, pack, theme),
    /// not the browse names.
    /// </summary>
    internal sealed record ProContentDownloadArgs(
        string AssetId = null,
        string CollectionId = null,
        string Format = null,
        string PlaylistId = null,
        int? Index = null,
        string[] AssetTypes = null);

    internal sealed record ProContentSourceModel(string Id, string Name, string Type);

    internal sealed record ProContentFormatModel(
        string Id,
        string Name,
        int Width,
        int Height,
        double? FrameRate,
        bool? Interlaced,
        string FileType);

    internal sealed record ProContentPackContentsModel(int Loops, int Images, int Countdowns);

    /// <summary>
    /// Contents is set only for packs; the JsonIgnore attribute drops it from the output for every
    /// other asset type.
    /// </summary>
    internal sealed record ProContentAssetModel(
        string Id,
        string Name,
        string Type,
        string Subscription,
        bool Browsable,
        bool Downloadable,
        ProContentFormatModel[] Formats,
        string PreviewUrl,
        [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        ProContentPackContentsModel Contents = null);

    /// <summary>
    /// Assets is null when the requested limit is not positive, and is then left out of the JSON.
    /// </summary>
    internal sealed record ProContentCollectionModel(
        string Id,
        string Name,
        string Description,
        int AssetCount,
        bool Downloadable,
        ProContentFormatModel[] Formats,
        [property: System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        ProContentAssetModel[] Assets = null);

    internal sealed record ProContentGroupModel(string Id, string Name, ProContentCollectionModel[] Collections);

    /// <summary>
    /// Downloads holds the display names of the files that would be placed. Skipped counts the
    /// files that the asset-type filter removed.
    /// </summary>
    internal sealed record ProContentDownloadPreviewResult(
        ProContentSourceModel Source,
        ProContentFormatModel Format,
        AutomationReference Playlist,
        int Index,
        int Skipped,
        string[] Downloads);

    internal sealed record ProContentDownloadFailedDetails(string[] Failed);

    internal sealed record ProContentDownloadedItemModel(
        string Id,
        string Name,
        string MediaType,
        string AssetType,
        string Path,
        string Availability);

    /// <summary>
    /// Failed comes from the downloader's placement, so a partly failed download still succeeds and
    /// lists the failures here.
    /// </summary>
    internal sealed record ProContentDownloadResult(
        ProContentSourceModel Source,
        ProContentFormatModel Format,
        AutomationReference Playlist,
        int Index,
        int Skipped,
        ProContentDownloadedItemModel[] Items,
        string[] Failed);

    /// <summary>
    /// Every asset seen in any browse or search, keyed by exact id. A later fetch overwrites an
    /// earlier entry with the same id.
    /// </summary>
    private readonly Dictionary<string, ProContentAsset> _contentAssets = new(StringComparer.Ordinal);
    /// <summary>
    /// Every collection seen, keyed by exact id. Download reads this map to resolve collection_id.
    /// </summary>
    private readonly Dictionary<string, ProContentCollection> _contentCollections = new(StringComparer.Ordinal);
    /// <summary>
    /// Maps a collection id to its parent group id. It is filled only from browse fetches and only
    /// when the two ids differ.
    /// </summary>
    private readonly Dictionary<string, string> _contentGroups = new(StringComparer.Ordinal);
    /// <summary>
    /// Maps a listed group id to the asset filter it was listed with.
    /// </summary>
    private readonly Dictionary<string, ProContentAssetTypeFilter> _contentGroupFilters = new(StringComparer.Ordinal);

    public void Register(AutomationOperationRegistry registry)
    {
        // Name is always null here, and any connection state other than InternetUnavailable counts as
        // online.
        registry.Add<ProContentStatusResult>("procontent.status.get", _ => new ProContentStatusResult(
            consumer.IsAuthorized,
            null,
            provider.ConnectionState != ProContentConnectionState.InternetUnavailable));
        // Sends one root-groups request for each filter from ContentFilters. The results are
        // concatenated without removing duplicates.
        registry.Add<ProContentGroupsListArgs, ProContentGroupsListResult>(
            "procontent.groups.list",
            async (args, context) =>
            {
                var groups = new List<Group>();
                foreach (var filter in ContentFilters(args.AssetTypes))
                {
                    var response = await consumer.GetRootGroupsAsync(filter, context.CancellationToken);
                    changes.RequireWorkspace(context);
                    var listed = ContentResponse<Groups>(response).Items;
                    // If a group comes back under both filters, the later Stickers query
                    // overwrites its recorded filter.
                    listed.ForEach(group => _contentGroupFilters[group.Id] = filter);
                    groups.AddRange(listed);
                }

                foreach (var group in groups)
                    RememberContent(group, true);
                // A limit of 0 returns the collections with counts and formats, but without asset
                // lists.
                return new ProContentGroupsListResult(groups.Select(group => ContentGroup(group, 0, args.AssetTypes)).ToArray());
            });
        registry.Add<ProContentGroupGetArgs, ProContentGroupModel>("procontent.group.get", async (args, context) =>
        {
            var groupId = AutomationArguments.RequireText(args.GroupId, "group_id");
            // A collection id that an earlier browse remembered under its parent is fetched
            // through that parent group and then narrowed to this one collection; any other id is
            // requested as a group. The group is fetched with the asset filter it was listed with.
            var collectionId = _contentGroups.TryGetValue(groupId, out var parentId) ? groupId : null;
            // For an id that was never listed, the map lookup passes the filter type's default
            // value.
            var response = await consumer.GetGroupAsync(parentId ?? groupId, _contentGroupFilters.GetValueOrDefault(parentId ?? groupId), context.CancellationToken);
            changes.RequireWorkspace(context);
            var group = ContentResponse<Group>(response);
            // Re-storing the fetched group refreshes the stored assets, so ids shown in this reply
            // are valid for download.
            RememberContent(group, true);
            return ContentGroup(group, args.Limit ?? 25, args.AssetTypes, collectionId);
        });
        registry.Add<ProContentSearchArgs, ProContentSearchResult>("procontent.search", async (args, context) =>
        {
            var query = AutomationArguments.RequireText(args.Query, "query");
            var assets = new List<ProContentAsset>();
            foreach (var filter in ContentFilters(args.AssetTypes))
            {
                var response = await consumer.GetSearchResultAsync(query, filter, context.CancellationToken);
                changes.RequireWorkspace(context);
                var group = ContentResponse<Group>(response);
                // Search results are stored with browsable false, so their collections never enter
                // the parent map used by group.get.
                RememberContent(group, false);
                assets.AddRange(group.Collections.SelectMany(collection => collection.Assets)
                    .Where(asset => IncludeContentAsset(args.AssetTypes, asset)));
            }

            // DistinctBy keeps the first occurrence of each id across both filter queries. For
            // example, 30 distinct matches with no limit give 20 results and Total 30.
            var found = assets.DistinctBy(asset => asset.Id).ToArray();
            return new ProContentSearchResult(
                found.Take(args.Limit ?? 20).Select(ContentAsset).ToArray(),
                found.Length);
        });
        registry.AddResult<ProContentDownloadArgs>("procontent.download", async (args, context) =>
        {
            var assetId = AutomationArguments.OptionalText(args.AssetId);
            var collectionId = AutomationArguments.OptionalText(args.CollectionId);
            // Fails both when neither id is given and when both are given.
            if ((assetId is null) == (collectionId is null))
                throw new AutomationException("invalid_arguments", "Give either asset_id or collection_id.");

            string name;
            string kind;
            string id;
            Format[] sourceFormats;
            if (assetId is not null)
            {
                // Only ids stored by an earlier search or group.get can be downloaded.
                if (!_contentAssets.TryGetValue(assetId, out var asset))
                    throw new AutomationException("not_found", "Find this ProContent asset with search or group.get first.");
                if (asset is Sticker)
                    throw new AutomationException("conflict", "Stickers can only be placed on slides, not in a media playlist.");

                name = asset.DisplayName;
                kind = ContentAssetType(asset);
                id = asset.Id;
                // An asset that is not a DownloadableAsset gets no formats and is rejected just
                // below.
                sourceFormats = asset is DownloadableAsset downloadable ? downloadable.Formats : [];
            }
            else
            {
                if (collectionId is null || !_contentCollections.TryGetValue(collectionId, out var collection))
                    throw new AutomationException("not_found", "Find this ProContent collection with group.get first.");
                if (!collection.IsDownloadable)
                    throw new AutomationException("conflict", "This collection cannot be downloaded whole; choose one of its assets.");

                name = collection.DisplayName;
                kind = "collection";
                id = collection.Id;
                sourceFormats = collection.Formats;
            }
            if (sourceFormats.Length == 0)
                throw new AutomationException("conflict", "This item has no downloadable formats.");

            // The formats are rebuilt as ProContentFormat values, which carry RelativePath. The
            // chosen one supplies the id for the download request and the string saved back to the
            // app settings.
            var formats = sourceFormats.Select(source => new ProContentFormat(
                source.Id,
                source.Name,
                source.Width,
                source.Height,
                source.Framerate,
                source.Interlaced,
                source.FileType,
                source.RelativePath)).ToArray();
            var format = SelectContentFormat(AutomationArguments.OptionalText(args.Format), formats, app.SelectedProContentFormat);
            // Only visual playlists of media cues can receive the downloaded files.
            var playlists = PlaylistHelper.GetPlaylists<MediaCue>(resources.VisualPlaylists, _ => true).OfType<VisualPlaylist>().ToArray();

            var requestedPlaylist = AutomationArguments.OptionalText(args.PlaylistId);
            // Without playlist_id, the app's currently selected media playlist is used, and it
            // must be among these playlists.
            var playlist = requestedPlaylist is null
                ? playlists.FirstOrDefault(item => item.ID == app.SelectedMediaPlaylist)
                    ?? throw new AutomationException("conflict", "Choose an existing media playlist with playlist_id.")
                : FindMediaPlaylist(requestedPlaylist, playlists);
            // The requested index is resolved against the playlist's current cue count.
            var index = AutomationArguments.InsertionIndex(args.Index, playlist.Count());

            var response = await consumer.GetDownloadDataAsync(format.Id, context.CancellationToken);
            changes.RequireWorkspace(context);
            var assets = ContentResponse<DownloadAssets>(response).Assets;
            // ORs together the type flag of every file in the download data, giving every type
            // that is actually present.
            var availableAssetTypes = assets.Aggregate(
                ProContentDownloadAssetType.Unknown,
                (value, file) => value | file.AssetType.ToDownloadAssetType());
            // Without asset_types, a pack keeps the types where the app's pack preferences and the
            // available types overlap; if there is no overlap, or for a non-pack, every available
            // type is kept. For example, with Loop and Image available and only Loop preferred,
            // just the loops are kept. With asset_types, the parsed flags are ORed, and an unknown
            // name throws.
            var keep = args.AssetTypes is null
                ? kind == "pack"
                    && (ProContentDownloadAssetType)(app.ProContentPackDownloadPreferences & (int)availableAssetTypes) is var preferred
                    && preferred != ProContentDownloadAssetType.Unknown
                    ? preferred
                    : availableAssetTypes
                : args.AssetTypes.Aggregate(
                    ProContentDownloadAssetType.Unknown,
                    (value, type) => value | ParseContentDownloadType(type));
            var files = assets.Where(file => keep.HasFlag(file.AssetType.ToDownloadAssetType())).ToArray();
            // The message lists the available types so the caller can choose a valid asset_types
            // value.
            if (files.Length == 0)
                throw new AutomationException(
                    "invalid_arguments",
                    $"The selected asset_types exclude everything in {name}; available types: {availableAssetTypes}.");

            var source = new ProContentSourceModel(id, name, kind);
            var formatDescription = ContentFormatDescription(format);
            var playlistRef = AutomationArguments.Ref(playlist.ID, playlist.Name);
            var skipped = assets.Length - files.Length;
            // A dry run returns before any download or playlist change, but after the download
            // data has been fetched.
            if (context.DryRun)
                return AutomationResult.Success(AutomationPayload.Of(AutomationArguments.PreviewOf(
                    new ProContentDownloadPreviewResult(
                        source,
                        formatDescription,
                        playlistRef,
                        index,
                        skipped,
                        files.Select(file => file.DisplayName).ToArray()))));

            ProContentPlacement placement;
            try
            {
                // The downloader gets a callback that applies each insert as an undoable change on
                // the playlist's undo stack. It also gets a check that throws if the workspace
                // check fails or the playlist has since been removed.
                placement = await downloader.PlaceAsync(
                    files,
                    playlist,
                    index,
                    insert => changes.Change(playlist.UndoStack, context, insert),
                    () =>
                    {
                        changes.RequireWorkspace(context);
                        if (!PlaylistHelper.GetPlaylists<MediaCue>(resources.VisualPlaylists, _ => true).Contains(playlist))
                            throw new AutomationException("conflict", "The destination media playlist was removed.");
                    },
                    context.CancellationToken);
            }
            catch (InvalidOperationException exception)
            {
                // InvalidOperationException from the downloader is reported as an unavailable
                // error with the same message.
                throw new AutomationException("unavailable", exception.Message);
            }
            changes.RequireWorkspace(context);
            // Fails only when nothing was placed and at least one file failed. Partial failures
            // fall through to success.
            if (placement.Items.Count == 0 && placement.Failed.Count > 0)
                throw new AutomationException(
                    "unavailable",
                    "Media Manager rejected every ProContent file.",
                    AutomationPayload.Of(new ProContentDownloadFailedDetails([.. placement.Failed])));
            // The chosen format is saved only after a successful placement. SelectContentFormat
            // reads it back by casting this string when format is omitted.
            app.SelectedProContentFormat = format.ToString();
            // A MotionTitle type is reported as "motion_title", the same name
            // ParseContentDownloadType accepts; ToString alone would give "motiontitle".
            return AutomationResult.Success(AutomationPayload.Of(new ProContentDownloadResult(
                source,
                formatDescription,
                playlistRef,
                index,
                skipped,
                placement.Items.Select(cue => new ProContentDownloadedItemModel(
                    cue.ID.ToString(),
                    cue.Name,
                    cue.MediaAction?.Media.MediaType.ToString().ToLowerInvariant(),
                    cue.MediaAction?.FileMedia?.File.RemoteProperties is ProContentFileProperties file
                        ? file.AssetType == ProContentDownloadAssetType.MotionTitle
                            ? "motion_title"
                            : file.AssetType.ToString().ToLowerInvariant()
                        : null,
                    cue.MediaAction?.FileMedia?.SourceFile.Filename,
                    cue.MediaAction?.FileMedia?.Availability.ToString().ToLowerInvariant())).ToArray(),
                [.. placement.Failed])));
        });
    }

    /// <summary>
    /// Any result other than SuccessResult&lt;T&gt; becomes an unavailable error, including a
    /// success that carries a different data type.
    /// </summary>
    private static T ContentResponse<T>(IRequestResult response)
    {
        if (response is not SuccessResult<T> typed)
            throw new AutomationException("unavailable", "ProContent could not complete the request. Check the internet connection and account subscription.");
        return typed.Data;
    }

    private static IEnumerable<ProContentAssetTypeFilter> ContentFilters(string[] assetTypes)
    {
        // ProContent queries packs/images/video together and stickers separately.
        var names = assetTypes ?? [];
        // For example, null gives Default only, ["sticker"] gives Stickers only, and
        // ["image","sticker"] gives both queries.
        if (names.Length == 0 || names.Any(name => name != "sticker"))
            yield return ProContentAssetTypeFilter.Default;
        if (names.Contains("sticker"))
            yield return ProContentAssetTypeFilter.Stickers;
    }

    /// <summary>
    /// An asset whose type falls through to "asset" matches a filter only if "asset" itself is
    /// requested.
    /// </summary>
    private static bool IncludeContentAsset(string[] assetTypes, ProContentAsset asset) =>
        assetTypes is not { Length: > 0 }
        || assetTypes.Any(type => type == ContentAssetType(asset));

    /// <summary>
    /// The browsable flag decides whether collections are linked to their parent group for later
    /// group.get lookups.
    /// </summary>
    private void RememberContent(Group group, bool browsable)
    {
        foreach (var collection in group.Collections)
        {
            _contentCollections[collection.Id] = collection;
            // Without the id check, a collection sharing its group's id would map the group onto
            // itself, and group.get for that group would return only that collection.
            if (browsable && collection.Id != group.Id)
                _contentGroups[collection.Id] = group.Id;
            foreach (var asset in collection.Assets)
                _contentAssets[asset.Id] = asset;
        }
    }

    private static string ContentAssetType(ProContentAsset asset) => asset switch
    {
        ProContentPackAsset => "pack",
        Image => "image",
        Video => "video",
        Sticker => "sticker",
        _ => "asset"
    };

    /// <summary>
    /// Browsable reflects IsNavigatable, and Downloadable is true when the asset has at least one
    /// format; assets that are not downloadable report neither.
    /// </summary>
    private static ProContentAssetModel ContentAsset(ProContentAsset asset)
    {
        var downloadable = asset as DownloadableAsset;
        var formats = downloadable?.Formats ?? [];
        return new ProContentAssetModel(
            asset.Id,
            asset.DisplayName,
            ContentAssetType(asset),
            asset.SubscriptionType.ToString().ToLowerInvariant(),
            downloadable?.IsNavigatable ?? false,
            formats.Length > 0,
            formats.Select(ContentFormatDescription).ToArray(),
            asset.PreviewUrl?.ToString(),
            asset is ProContentPackAsset pack
                ? new ProContentPackContentsModel(pack.LoopCount, pack.ImageCount, pack.CountdownCount)
                : null);
    }

    /// <summary>
    /// A non-null collectionId narrows the group to that single collection. AssetCount counts the
    /// filtered assets before the limit is applied.
    /// </summary>
    private static ProContentGroupModel ContentGroup(
        Group group,
        int limit,
        string[] assetTypes,
        string collectionId = null) =>
        new(
            group.Id,
            group.DisplayName,
            group.Collections
                .Where(collection => collectionId is null || collection.Id == collectionId)
                .Select(collection =>
                {
                    var assets = collection.Assets.Where(asset => IncludeContentAsset(assetTypes, asset)).ToArray();
                    return new ProContentCollectionModel(
                        collection.Id,
                        collection.DisplayName,
                        collection.Description,
                        assets.Length,
                        collection.IsDownloadable,
                        collection.Formats.Select(ContentFormatDescription).ToArray(),
                        limit > 0 ? assets.Take(limit).Select(ContentAsset).ToArray() : null);
                })
                .ToArray());

    /// <summary>
    /// The RelativePath is passed as null because this overload only builds a description.
    /// </summary>
    private static ProContentFormatModel ContentFormatDescription(Format format) =>
        ContentFormatDescription(new ProContentFormat(
            format.Id,
            format.Name,
            format.Width,
            format.Height,
            format.Framerate,
            format.Interlaced,
            format.FileType,
            null));

    private static ProContentFormatModel ContentFormatDescription(IProContentFormat format) =>
        new(
            format.Id,
            format.Name,
            format.Width,
            format.Height,
            format.Framerate,
            format.Interlaced,
            format.FileType);

    private static ProContentDownloadAssetType ParseContentDownloadType(string name) => name switch
    {
        "loop" => ProContentDownloadAssetType.Loop,
        "countdown" => ProContentDownloadAssetType.Countdown,
        "image" => ProContentDownloadAssetType.Image,
        "motion_title" => ProContentDownloadAssetType.MotionTitle,
        "pack" => ProContentDownloadAssetType.Pack,
        "theme" => ProContentDownloadAssetType.Theme,
        _ => throw new AutomationException("invalid_arguments", "Unknown ProContent download asset type.")
    };

    private static ProContentFormat SelectContentFormat(string name, ProContentFormat[] formats, string saved)
    {
        if (name is null)
        {
            ProContentFormat savedFormat = null;
            try
            {
                // The saved string is converted by an explicit cast. An unreadable value is logged
                // and treated as no saved format.
                savedFormat = (ProContentFormat)saved;
            }
            catch (JsonException exception)
            {
                Log.Warning("Ignoring an unreadable saved ProContent format: {0}", exception.Message);
            }
            // Falls back to the first listed format when the saved one is absent or not offered by
            // this item.
            return formats.FindFormat(savedFormat) as ProContentFormat ?? formats[0];
        }
        var match = Regex.Match(name, @"^(\d+)[xX](\d+)(?:@(\d+(?:\.\d+)?))?$");
        if (!match.Success)
            return AutomationArguments.Named(name, formats, "ProContent format", format => format.Id, format => format.Name);

        var width = int.Parse(match.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        var height = int.Parse(match.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture);
        // Absent rate means any; an explicit rate must equal the format's own framerate.
        double? rate = match.Groups[3].Success
            ? double.Parse(match.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture)
            : null;
        // Takes the first match in source order, and compares the rate with exact double equality.
        return formats.FirstOrDefault(format =>
            format.Width == width && format.Height == height && (rate is null || format.Framerate == rate))
            ?? throw new AutomationException("not_found", "This item has no matching ProContent format.");
    }

    private VisualPlaylist FindMediaPlaylist(string name, IEnumerable<VisualPlaylist> playlists)
    {
        // A plain name or id is looked up directly among the media playlists.
        if (!name.Contains('/'))
            return AutomationArguments.Find(name, playlists, "media playlist", item => item.ID, item => item.Name, true);

        // A nested playlist is reachable by its slash path.
        static string Path(IPlaylist<MediaCue> playlist) =>
            playlist.Parent is { } parent ? $"{Path(parent)}/{playlist.Name}" : playlist.Name;
        // A slash path such as "Parent/Child" is matched against each playlist's full path, built
        // from its parents' names.
        return AutomationArguments.Named(name, playlists, "media playlist", item => item.ID.ToString(), item => Path(item));
    }
}
