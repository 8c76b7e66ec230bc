/*
 * Shared helpers for the network API handlers. They resolve items, playlists and tree nodes from
 * string or protobuf identifiers, convert cues, playlists, colors and sizes into protobuf
 * messages, render scaled slide thumbnails, and build NetworkAPI_v1 responses. Path lookups split
 * a slash-separated path and consume one segment per level through a ref enumerable, so callers
 * can check afterwards that the whole path was used. The trigger helpers first check their
 * dependencies and return InternalError if one is missing. They then resolve the target and either
 * call the supplied delegate or return NotFound.
 */
#region

using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using System.Windows.Media.Imaging;
using Google.Protobuf;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.Serialization.Utility;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.Rendering;

#endregion

namespace ProPresenter.Controller.NetworkAPI;

internal static class Common
{
	public const string MasterArrangementName = "Master";

	/// <summary>
	/// Tries three lookups in turn: ID match when the text parses as a GUID, then exact name, then
	/// numeric position, each used only if the previous gave null. For example, "3" is not a GUID,
	/// so if no item is named "3" the element at index 3 is returned. The packet's index is
	/// recomputed with IndexOf.
	/// </summary>
	public static bool TryFindItem<T>(this IEnumerable<T> collection, string identifier,
		[NotNullWhen(true)] out ItemPacket<T>? packet)
		where T : IIdentifiable
	{
		packet = null;
		var item = Guid.TryParse(identifier, out var guid).Then(() => collection.FirstOrDefault(p => p.ID == guid))
			?? collection.FirstOrDefault(p => p.Name == identifier)
			?? uint.TryParse(identifier, out var index).Then(() => collection.ElementAtOrDefault((int)index!));
		if (item is not null) {
			packet = new ItemPacket<T>(item, item.ID, item.Name ?? string.Empty, (uint)collection.IndexOf(item));
		}
		return item is not null;
	}

	/// <summary>
	/// Only one field of the identifier is used, chosen in priority order: a non-empty Uuid, else a
	/// non-empty Name, else Index. Unlike the string overload, a Uuid that matches nothing does not
	/// fall back to the name.
	/// </summary>
	public static bool TryFindItem<T>(this IEnumerable<T> collection, API_v1_Identifier identifier, [NotNullWhen(true)] out ItemPacket<T>? packet)
		where T : IIdentifiable
	{
		packet = null;
		var item = !string.IsNullOrEmpty(identifier.Uuid)
			? Guid.TryParse(identifier.Uuid, out var guid).Then(() => collection.FirstOrDefault(p => p.ID == guid))
			: !string.IsNullOrEmpty(identifier.Name)
				? collection.FirstOrDefault(p => p.Name == identifier.Name)
				: collection.ElementAtOrDefault((int)identifier.Index);
		if (item is not null) {
			packet = new ItemPacket<T>(item, item.ID, item.Name ?? string.Empty, (uint)collection.IndexOf(item));
		}
		return item is not null;
	}

	/// <summary>
	/// identifiers must hold at least one segment, because First is called on it. GUID and name are
	/// matched against PlaylistHelper.GetPlaylists(node), while a numeric segment indexes node
	/// directly. On a match the segment is consumed, and a group with segments left is searched
	/// recursively, so "Services/2" picks index 2 inside the group "Services". A non-group playlist
	/// returns true even if segments remain, so callers must check that identifiers is empty.
	/// </summary>
	public static bool TryFindPlaylistFromIDPath<T>(ref IEnumerable<string> identifiers, IEnumerable<IPlaylist<T>> node,
		[NotNullWhen(true)] out IPlaylist<T>? playlist)
		where T : ProPresenterCue
	{
		var identifier = identifiers.First();
		playlist = Guid.TryParse(identifier, out var guid).Then(() => PlaylistHelper.GetPlaylists(node).FirstOrDefault(p => p.ID == guid))
			?? PlaylistHelper.GetPlaylists(node).FirstOrDefault(p => p.Name == identifier)
			?? uint.TryParse(identifier, out var index).Then(() => node.ElementAtOrDefault((int)index!));
		if (playlist is not null) {
			identifiers = identifiers.Skip(1);
		}
		return playlist?.Type == PlaylistType.Group && !identifiers.Empty()
			? TryFindPlaylistFromIDPath(ref identifiers, playlist.Children ?? [], out playlist)
			: playlist is not null;
	}

	/// <summary>
	/// Tried only on Playlist&lt;T&gt; instances that do not hide their members, and only when a
	/// segment remains. If the ID, name or index lookup fails, a GUID is compared with
	/// PlaylistItemID, which lets clients pass the document or media IDs that PlaylistItem reports.
	/// One segment is consumed on success.
	/// </summary>
	public static bool TryFindPlaylistItem<T>(ref IEnumerable<string> identifiers, IPlaylist<T> iPlaylist, [NotNullWhen(true)] out T? item)
		where T : ProPresenterCue
	{
		item = null;
		if (iPlaylist is Playlist<T> playlist && iPlaylist is not SmartPlaylist { HidesMembers: true } && !identifiers.Empty()) {
			var identifier = identifiers.First();
			item = TryFindItem(playlist, identifier, out var packet)
				? packet.Item
				: Guid.TryParse(identifier, out var guid)
					? playlist.FirstOrDefault(cue => PlaylistItemID(cue) == guid)
					: null;
			if (item is not null) {
				identifiers = identifiers.Skip(1);
			}
		}
		return item is not null;
	}

	/// <summary>
	///     Gets the ID of a playlist item. This is the target ID of a linked placeholder, the ID of a
	///     document cue, the underlying media ID, or the cue ID otherwise.
	/// </summary>
	public static Guid PlaylistItemID(ProPresenterCue item)
		=> item switch {
			PlaceholderCue { IsLinked: true } => PlaylistItemTargetID(item),
			IDocumentCue documentCue => documentCue.ID,
			IMediaCue { MediaAction.Media: { } media } => media.ID,
			_ => item.ID
		};

	/// <summary>
	///     Gets the ID of a playlist item. This is the underlying media/slide ID, or Guid.Empty otherwise.
	/// </summary>
	public static Guid PlaylistItemTargetID(ProPresenterCue cue)
		=> cue switch {
			IDocumentCue { DocumentAction: not null } documentCue => documentCue.DocumentAction.Descriptor.ID,
			IMediaCue { MediaAction: not null } mediaCue => mediaCue.MediaAction.Media.ID,
			PlaceholderCue { DocumentAction: not null } placeholderCue => placeholderCue.DocumentAction.Descriptor.ID,
			PlaceholderCue { MediaAction: not null } placeholderCue => placeholderCue.MediaAction.Media.ID,
			_ => Guid.Empty
		};

	/// <summary>
	///     A playlist's identifier with the items listed from a start index on.
	/// </summary>
	public record ProtoMediaPlaylistResponse(API_v1_Identifier ID, IEnumerable<API_v1_PlaylistItem> Items);

	public static ProtoMediaPlaylistResponse MediaPlaylistResponseProto<T>(Playlist<T> playlist, int start, PlaylistCollectionBase<T> playlistCollection)
		where T : ProPresenterCue
	{
		// PlaylistIndexInParent gives -1 when the playlist is not found, so the index is clamped
		// to 0. Indices are assigned before Skip, so with start 2 and five cues the items carry
		// indices 2, 3 and 4.
		var id = ID(playlist, (uint)Math.Max(0, PlaylistIndexInParent(playlist, playlistCollection)));
		// Items of a smart playlist that hides its members are not listed.
		var items = playlist is SmartPlaylist { HidesMembers: true }
			? []
			: playlist.Select((cue, index) => PlaylistItem(cue, (uint)index)).Skip(Math.Max(0, start)).ToList();
		return new ProtoMediaPlaylistResponse(id, items);
	}

	public static API_v1_PlaylistItem PlaylistItem(ProPresenterCue cue, uint index)
	{
		// The Id uses PlaylistItemID rather than cue.ID. The first matching case wins, so
		// placeholders and headers are classified before the document and media interfaces are
		// tested.
		var item = new API_v1_PlaylistItem {
			Id = ID(PlaylistItemID(cue), cue.Name, index),
			IsHidden = cue.IsHidden,
			IsPco = cue.Type == CueType.PCO,
			Type = cue switch {
				PlaceholderCue => API_v1_PlaylistItem.Types.API_v1_PlaylistItemType.Placeholder,
				HeaderCue => API_v1_PlaylistItem.Types.API_v1_PlaylistItemType.Header,
				IDocumentCue => API_v1_PlaylistItem.Types.API_v1_PlaylistItemType.Presentation,
				IMediaCue => API_v1_PlaylistItem.Types.API_v1_PlaylistItemType.Media,
				_ => API_v1_PlaylistItem.Types.API_v1_PlaylistItemType.Cue
			}
		};
		if (cue is HeaderCue { HeaderAction: { } header }) {
			item.HeaderColor = header.Color.ToProtoColor();
		}
		if (cue is IDocumentCue { DocumentAction: { } document }) {
			item.PresentationInfo = new API_v1_PlaylistItem.Types.PresentationInfo {
				PresentationUuid = document.Descriptor?.ID.ToString() ?? string.Empty,
				ArrangementName = document.ActiveArrangementName ?? string.Empty,
				ArrangementUuid = document.ActiveArrangementId?.ToString() ?? string.Empty
			};
		}
		return item;
	}

	/// <summary>
	/// Creates an empty message and lets the action fill it in, so handlers can write a response as
	/// a single expression.
	/// </summary>
	public static NetworkAPI_v1 Build(Action<NetworkAPI_v1> action)
		=> new NetworkAPI_v1().Apply(action);

	private static NetworkAPI_v1 Apply(this NetworkAPI_v1 v1, Action<NetworkAPI_v1> action) {
		action(v1);
		return v1;
	}

	/// <summary>
	/// Creates the Action on first use, so later calls on the same message return and extend the
	/// same instance.
	/// </summary>
	public static NetworkAPI_v1.Types.Action Action(this NetworkAPI_v1 v1)
		=> v1.Action ??= new NetworkAPI_v1.Types.Action();

	/// <summary>
	/// UpdateIdentifier is set only when no Action exists yet. An existing Action is returned
	/// unchanged.
	/// </summary>
	public static NetworkAPI_v1.Types.Action StreamingAction(this NetworkAPI_v1 v1, string identifier)
		=> v1.Action ??= new NetworkAPI_v1.Types.Action {
			UpdateIdentifier = identifier
		};

	public static void NotFound(this NetworkAPI_v1.Types.Action action)
		=> action.ErrorResponse(API_v1_Error_Response.Types.API_v1_Error_Type.NotFound);

	public static void InternalError(this NetworkAPI_v1.Types.Action action)
		=> action.ErrorResponse(API_v1_Error_Response.Types.API_v1_Error_Type.InternalError);

	public static void BadRequest(this NetworkAPI_v1.Types.Action action)
		=> action.ErrorResponse(API_v1_Error_Response.Types.API_v1_Error_Type.BadRequest);

	public static void Unauthorized(this NetworkAPI_v1.Types.Action action)
		=> action.ErrorResponse(API_v1_Error_Response.Types.API_v1_Error_Type.Unauthorized);

	/// <summary>
	/// Replaces any error response already set on the action.
	/// </summary>
	public static void ErrorResponse(this NetworkAPI_v1.Types.Action action, API_v1_Error_Response.Types.API_v1_Error_Type error)
		=> action.ErrorResponse = new API_v1_Error_Response {
			Error = error
		};

	/// <summary>
	/// A null name becomes empty because protobuf string setters reject null.
	/// </summary>
	public static API_v1_Identifier ID(this Guid id, string name, uint index)
		=> new() {
			Uuid = id.ToString(),
			Name = name ?? string.Empty,
			Index = index
		};

	public static API_v1_Identifier ID(this Identification identification)
		=> ID(identification.ID, identification.Name, identification.Index);

	public static API_v1_Identifier ID(this IIdentifiable identifiable, uint index)
		=> ID(identifiable.ID, identifiable.Name, index);

	/// <summary>
	/// Identifiers of the items in order, each indexed by its position.
	/// </summary>
	public static IEnumerable<API_v1_Identifier> ToIdentifiers<T>(this IEnumerable<T> items)
		where T : IIdentifiable
	{
		// Enumeration is lazy, and each enumeration restarts the numbering at 0.
		uint index = 0;
		foreach (var item in items) {
			yield return ID(item, index++);
		}
	}

	public static API_v1_Identifier? NullableID(IIdentifiable? item, uint index)
		=> item is null ? null : ID(item, index);

	/// <summary>
	/// A missing color becomes opaque black.
	/// </summary>
	public static Color ToColor(this API_v1_Color? color)
		=> color is null ? Colors.Black : Pro.Common.Utility.ColorExtensions.FromNormalizedRGBA(color.Red, color.Green, color.Blue, color.Alpha);

	public static API_v1_Color ToProtoColor(this Color color)
		=> new() {
			Alpha = (float)color.A.NormalizeComponent(),
			Blue = (float)color.B.NormalizeComponent(),
			Green = (float)color.G.NormalizeComponent(),
			Red = (float)color.R.NormalizeComponent()
		};

	/// <summary>
	/// A null cue yields an empty thumbnail, and the background is drawn only when the cue asks for
	/// it.
	/// </summary>
	public static ByteString GetThumbnail(this SlideCue? slideCue, Color? presentationColor, int quality,
		API_v1_ContentType contentType = default)
		=> GetThumbnail(slideCue?.SlideAction, presentationColor, quality, slideCue?.GetIncludeBackground() ?? false, contentType);

	public static ByteString GetThumbnail(this SlideAction? slideAction, Color? presentationColor, int quality, bool includeBackground = false,
		API_v1_ContentType contentType = default)
	{
		// Only custom slides can be rendered; any other slide gives an empty result.
		if (slideAction?.Slide is not CustomSlide customSlide) {
			return ByteString.Empty;
		}
		// Scales so the longer side is at most quality pixels. For example, 1920x1080 at quality
		// 480 gives a ratio of 0.25 and a size of 480x270. The clamp to 1 means slides are never
		// enlarged.
		var size = (customSlide.Size * GetScaleDownRatio(customSlide.Size, quality)).Cast<int>();
		// A very small or zero quality can truncate a dimension to 0, which returns empty instead
		// of rendering.
		if (size.X == 0 || size.Y == 0) {
			return ByteString.Empty;
		}
		// The using declaration disposes the rendered preview after its bitmap has been encoded.
		using var renderedSlide = SlidePreviewRenderer.RenderSlidePreview(
			customSlide,
			new SlidePreviewRenderParams(size, IncludeBackground: includeBackground, IncludeBackgroundMedia: includeBackground,
				SecondaryBackground: presentationColor ?? Colors.Transparent,
				ElementsRenderOption: ElementsRenderOption.Templates | ElementsRenderOption.Local));
		return renderedSlide?.BitmapSource?.ToByteString(contentType)!;
	}

	public static ByteString ScaleBitmap(this BitmapSource fullSizeBitmap, int quality, API_v1_ContentType contentType = default)
	{
		// Uses the same ratio as the thumbnails, taken from the bitmap's pixel dimensions and
		// applied equally on both axes.
		var scaleDown = GetScaleDownRatio(new Vector2<double>(fullSizeBitmap.PixelWidth, fullSizeBitmap.PixelHeight), quality);
		return ProtoHelper.ToByteString(new TransformedBitmap(fullSizeBitmap, new ScaleTransform(scaleDown, scaleDown)), contentType);
	}

	public static double GetScaleDownRatio(Vector2<double> original, int quality)
	{
		// quality divided by the longer side, clamped to [0, 1]. A negative quality gives 0.
		var max = Math.Max(original.X, original.Y);
		return MathHelper.Clamp(quality / max, 0, 1);
	}

	public static Vector2<double> ToVector(this API_v1_Size size)
		=> new(size.Width, size.Height);

	/// <summary>
	/// Fractions are truncated by the uint casts.
	/// </summary>
	public static API_v1_Size ToSize(this Vector2<double> vec)
		=> new() {
			Width = (uint)vec.X,
			Height = (uint)vec.Y
		};

	/// <summary>
	/// Uses the parent's children when the playlist has a parent, and the top-level collection
	/// otherwise. The result is -1 when the playlist is not present.
	/// </summary>
	public static int PlaylistIndexInParent<T>(IPlaylist<T>? playlist, PlaylistCollectionBase<T> collection)
		where T : ProPresenterCue
		=> (playlist?.PlaylistParent?.Children ?? collection).IndexOf(playlist!);

	public static IEnumerable<API_v1_Playlist> GetPlaylists<T>(IEnumerable<IPlaylist<T>> playlists)
		where T : ProPresenterCue
	{
		uint index = 0;
		foreach (var child in playlists) {
			// The index is the position among siblings and restarts at 0 for each child list.
			// Recursion builds the whole tree.
			var playlist = new API_v1_Playlist {
				Id = ID(child, index++),
				Type = child.Type == PlaylistType.Group
					? API_v1_Playlist.Types.API_v1_PlaylistType.Group
					: API_v1_Playlist.Types.API_v1_PlaylistType.Playlist
			};
			playlist.Children.Add(GetPlaylists(child.Children ?? []));
			yield return playlist;
		}
	}

	public static NetworkAPI_v1 TryFindPlaylistAndDo<T>(PlaylistCollectionBase<T> playlistCollection, string idPath,
		Func<Playlist<T>, NetworkAPI_v1> success, params object?[] objectsToNullCheckBeforeSuccess)
		where T : ProPresenterCue
	{
		// Any null in objectsToNullCheckBeforeSuccess is treated as a missing dependency.
		if (playlistCollection is null || objectsToNullCheckBeforeSuccess.Contains(null)) {
			return Build(v1 => v1.Action().InternalError());
		}
		var identifier = idPath.Split('/').AsEnumerable();
		// Success needs the whole path consumed and a concrete Playlist<T>, so a path ending at a
		// group returns NotFound.
		if (Common.TryFindPlaylistFromIDPath(ref identifier, playlistCollection, out var playlist) && identifier.Empty() && playlist is Playlist<T> p) {
			return success(p);
		}
		return Build(v1 => v1.Action().NotFound());
	}

	/// <summary>
	/// Walks the playlist list from the current position in steps of inc, skipping entries that are
	/// not PlaylistType. For example, from index 3 with inc 1, index 4 is skipped if it is a group
	/// and index 5 is returned if it is a playlist. If playlist is null or absent, the walk starts
	/// from -1, so inc 1 yields the first match. If nothing matches, the input playlist is
	/// returned.
	/// </summary>
	public static PlaylistType GetProximalPlaylist<T, PlaylistType>(PlaylistType playlist, PlaylistCollectionBase<T> playlistCollection,
		int inc)
		where T : ProPresenterCue
	{
		var playlists = playlistCollection is null ? null : PlaylistHelper.GetPlaylists(playlistCollection).ToList();
		var playlistIndex = playlist is null ? -1 : playlists?.IndexOf((object)playlist) ?? -1;
		if (playlists is not null) {
			for (var index = playlistIndex + inc; 0 <= index && index < playlists.Count; index += inc) {
				if (playlists[index] is PlaylistType t) {
					return t;
				}
			}
		}
		return playlist;
	}

	/// <summary>
	/// The path is either a playlist alone or a playlist followed by one item segment. Any other
	/// leftover segment returns NotFound.
	/// </summary>
	public static NetworkAPI_v1 TriggerPlaylistID<T, PlaylistType>(ITriggering triggering, PlaylistCollectionBase<T> playlistCollection,
		string idPath, Func<T, PlaylistType, NetworkAPI_v1> trigger)
		where T : ProPresenterCue
		where PlaylistType : IEnumerable<T>
	{
		if (playlistCollection is null || triggering is null) {
			return Build(v1 => v1.Action().InternalError());
		}
		var identifier = idPath.Split('/').AsEnumerable();
		if (!TryFindPlaylistFromIDPath(ref identifier, playlistCollection, out var playlist) || playlist is not PlaylistType plst) {
			return Build(v1 => v1.Action().NotFound());
		}
		TryFindPlaylistItem(ref identifier, playlist, out var item);
		// When the path names only a playlist, its first item is triggered, unless the playlist is
		// a smart playlist that hides its members.
		if (item is null && identifier.Empty() && playlist is not SmartPlaylist { HidesMembers: true }) {
			item = plst.FirstOrDefault();
		}
		return item is not null && identifier.Empty()
			? trigger(item, plst)
			: Build(v1 => v1.Action().NotFound());
	}

	public static NetworkAPI_v1 TriggerPlaylistItemID<T>(ITriggering triggering, Playlist<T>? playlist, string id,
		Func<T, Playlist<T>?, NetworkAPI_v1> trigger)
		where T : ProPresenterCue
	{
		if (triggering is null) {
			return Build(v1 => v1.Action().InternalError());
		}
		// The id is wrapped as a one-segment path, so only a direct item of playlist can match.
		var identifier = id.ToEnumerable();
		return playlist is not null && TryFindPlaylistItem(ref identifier, playlist, out var item)
			? trigger(item, playlist)
			: Build(v1 => v1.Action().NotFound());
	}

	/// <summary>
	/// Resolution of the neighbouring playlist is left to triggerProximal. This helper only checks
	/// triggering and that a playlist is present.
	/// </summary>
	public static NetworkAPI_v1 TriggerProximal<PlaylistType>(ITriggering triggering, PlaylistType? playlist,
		Func<PlaylistType?, NetworkAPI_v1> triggerProximal)
		=> triggering is null
			? Build(v1 => v1.Action().InternalError())
			: playlist is not null
				? triggerProximal(playlist)
				: Build(v1 => v1.Action().NotFound());

	public static bool TryFindNode<T>(string path, IEnumerable<T>? nodes, [NotNullWhen(true)] out ItemPacket<T>? packet)
		where T : Pro.Common.Components.ITreeNode<T>, IIdentifiable
	{
		IEnumerable<string> identifiers = path.Split('/');
		return TryFindNode(ref identifiers, nodes, out packet);
	}

	/// <summary>
	/// identifiers must be non-empty. The search descends while the matched node has children and
	/// segments remain, and the packet returned describes the deepest node matched. A node without
	/// children ends the search with true even if segments are left, and the string overload does
	/// not check for them.
	/// </summary>
	public static bool TryFindNode<T>(ref IEnumerable<string> identifiers, IEnumerable<T>? nodes, [NotNullWhen(true)] out ItemPacket<T>? packet)
		where T : Pro.Common.Components.ITreeNode<T>, IIdentifiable
	{
		var identifier = identifiers.First();
		if (!TryFindItem(nodes, identifier, out packet)) {
			return false;
		}
		identifiers = identifiers.Skip(1);
		var node = packet.Item;
		return node.Children is null || node.Children.Empty() || identifiers.Empty()
			? node is not null
			: TryFindNode(ref identifiers, node.Children, out packet);
	}
}
