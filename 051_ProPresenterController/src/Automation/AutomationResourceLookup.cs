/*
 * Turns the text arguments of automation commands into ProPresenter objects: live video inputs,
 * media bin and library playlists, libraries, presentations, props and communication devices. Most
 * lookups first require non-blank text through AutomationArguments.RequireText, then resolve it by
 * ID or name through AutomationArguments.Find. Problems are raised as AutomationException codes
 * such as "conflict", "unavailable", "not_supported" and "invalid_arguments". The captured changes
 * object gates item checks and document opening through RequireWorkspace.
 */
using System.Collections;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pro.Common;
using Pro.Common.Collections;
using Pro.CoreApplication;
using Pro.CoreApplication.Automation;
using Pro.CoreApplication.Media;
using Pro.Serialization;
using ProPresenter.Controller.Outputs;
using ProPresenter.Controller.Remote;
using ProPresenter.DO.Actions;
using ProPresenter.DO.Arrangements;
using ProPresenter.DO.Documents;
using ProPresenter.DO.Events;
using ProPresenter.DO.LiveVideo;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Props;
using ProPresenter.DO.Repositories;
using ProPresenter.DO.Updates;

namespace ProPresenter.Controller.Automation;
using ProPresenter.DO.Audio;
using ProPresenter.DO.Capture;
using ProPresenter.DO.Communication;
using ProPresenter.DO.Communication.Devices;
using ProPresenter.DO.Cues;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Media;
using ProPresenter.Controller.Media;

public sealed class AutomationResourceLookup(
  AutomationChanges changes,
  ProPresenter.Controller.Outputs.ICommunicationOutput communication,
  ProPresenter.DO.Documents.IDocumentLifecycleService lifecycle,
  ProPresenter.DO.Repositories.IOutputRepository outputs,
  ProPresenter.DO.IProPresenterResourceService resources)
{
  private readonly ProPresenter.Controller.Outputs.ICommunicationOutput _communication = communication;
  private readonly ProPresenter.DO.Documents.IDocumentLifecycleService _lifecycle = lifecycle;
  private readonly ProPresenter.DO.Repositories.IOutputRepository _outputs = outputs;
  private readonly ProPresenter.DO.IProPresenterResourceService _resources = resources;

  public ProPresenter.DO.LiveVideo.LiveVideoInput NativeVideoInput(
    string target)
  {
    // An input can match on its ID, its Description or its LongName.
    return FindNativeInput(target,
      _outputs.AvailableLiveVideoInputs,
      "video input",
      input => input.ID,
      input => input.Description,
      input => input.LongName);
  }

  /// <summary>
  /// Matches in three steps. A parsed GUID equal to an item's ID wins first. Next comes an exact,
  /// case-insensitive match on description or title, where more than one hit is a conflict. Last,
  /// AutomationArguments.Find runs with only the ID and title. For example, "Camera" naming two
  /// inputs' descriptions throws, while either input's GUID string returns it at once.
  /// </summary>
  public static T FindNativeInput<T>(string target,
    IEnumerable<T> inputs,
    string kind,
    Func<T, Guid> id,
    Func<T, string> description,
    Func<T, string> title)
  {
    // The input sequence is read once into an array, because it is walked several times below.
    T[] values = [.. inputs];
    if (Guid.TryParse(target, out Guid uuid) &&
      values.FirstOrDefault(
        item => id(item) == uuid) is T exactID)
    {
      return exactID;
    }

    T[] matches = [.. values.Where(
      item => string.Equals(description(item),
        target,
        StringComparison.OrdinalIgnoreCase) ||
        string.Equals(title(item),
        target,
        StringComparison.OrdinalIgnoreCase))];
    if (matches.Length > 1)
    {
      throw new AutomationException("conflict",
        $"More than one {kind} is named {target}; use its ID.");
    }

    return matches.Length == 1
      ? matches[0]
      : AutomationArguments.Find(target,
        values,
        kind,
        id,
        title);
  }

  public PlaylistCollectionBase<MediaCue>
    BinCollection(bool audio)
  {
    // A true audio flag selects the audio playlists; otherwise the visual playlists are used.
    return audio
      ? _resources.AudioPlaylists
      : _resources.VisualPlaylists;
  }

  public IPlaylist<MediaCue> BinPlaylist(
    string playlistId,
    bool audio,
    string key = "playlist_id")
  {
    string identifier = AutomationArguments.RequireText(
      playlistId,
      key);
    return AutomationPlaylists.ResolvePlaylist(
      identifier,
      BinCollection(audio));
  }

  public ProPresenter.DO.Communication.Devices.MIDIDevice
    CommunicationDevice(string id)
  {
    // Devices are matched by ID or DisplayLabel. A match that is not a MIDIDevice is reported as
    // "not_supported".
    return AutomationArguments.Find<
      ProPresenter.DO.Communication.IDevice>(
      AutomationArguments.RequireText(id, "id"),
      _communication.Devices,
      "communication device",
      item => item.ID,
      item => item.DisplayLabel) as
      ProPresenter.DO.Communication.Devices.MIDIDevice
      ?? throw new AutomationException("not_supported",
        "This communication protocol is not supported on Windows.");
  }

  public ProPresenter.DO.Cues.DocumentCue[] NativeExportPresentations(
    string[] presentationIds)
  {
    // Each identifier is resolved through LocatedPresentation, and the cues keep the input order.
    return [.. NativeExportIdentifiers(
      presentationIds,
      "presentation_ids").Select(
      id => LocatedPresentation(id).Cue)];
  }

  /// <summary>
  /// A null or empty array is rejected. Each entry is trimmed, and a null or blank entry rejects
  /// the whole call. For example, [" a ", "b"] gives ["a", "b"], while ["a", "  "] throws.
  /// </summary>
  public static string[] NativeExportIdentifiers(
    string[]? values,
    string key)
  {
    if (values is not { Length: > 0 })
    {
      throw new AutomationException("invalid_arguments",
        key + " must contain at least one identifier.");
    }

    string[] identifiers = [.. values.Select(
      value => value?.Trim())];
    if (identifiers.Any(string.IsNullOrWhiteSpace))
    {
      throw new AutomationException("invalid_arguments",
        key + " contains an empty identifier.");
    }

    // No nulls remain at this point; OfType only narrows the type to non-nullable strings.
    return [.. identifiers.OfType<string>()];
  }

  public ProPresenter.DO.Librarian.ILibrary Library(string identifier)
  {
    string key = AutomationArguments.RequireText(
      identifier,
      "library_id");
    return AutomationArguments.Find(key,
      _resources.LibraryCollection,
      "library");
  }

  public (ProPresenter.DO.Librarian.ILibrary Library,
    ProPresenter.DO.Cues.DocumentCue Cue)
    LocatedPresentation(string presentationId)
  {
    string key = AutomationArguments.RequireText(
      presentationId,
      "presentation_id");
    // Searches every cue of every library, by its document descriptor ID or by its name.
    ProPresenter.DO.Cues.DocumentCue cue =
      AutomationArguments.Find(key,
        _resources.LibraryCollection.SelectMany(
          library => library),
        "presentation",
        item => item.DocumentAction.Descriptor.ID,
        item => item.Name);
    // The library reported is the first one that contains the cue, so a cue held by several
    // libraries names the first of them.
    return (_resources.LibraryCollection.First(library => library.Contains(cue)),
      cue);
  }

  public ProPresenter.DO.Playlists.IPlaylist<
    ProPresenter.DO.Cues.ProPresenterCue> ReadableItemPlaylist(
    string playlistId)
  {
    ProPresenter.DO.Playlists.IPlaylist<
      ProPresenter.DO.Cues.ProPresenterCue> playlist =
      LibraryPlaylist(playlistId);
    // Only Custom and PCO playlists can be read item by item; any other type is a conflict.
    return playlist.Type switch
    {
      ProPresenter.DO.Playlists.PlaylistType.Custom or
        ProPresenter.DO.Playlists.PlaylistType.PCO =>
        playlist,
      _ => throw new AutomationException("conflict",
        "Choose a regular or VelreRel playlist.")
    };
  }

  /// <summary>
  /// Checks again, just before a change, that nothing moved since the lookup. The workspace check
  /// runs first. Then the playlist must still be in the flattened library tree and must still hold
  /// the item. When a document is given, the item's document action must still be that same
  /// document; a cue that is not an IDocumentCue yields null and so fails.
  /// </summary>
  public void RequirePlaylistItem(
    ProPresenter.DO.Playlists.IPlaylist<
      ProPresenter.DO.Cues.ProPresenterCue> playlist,
    ProPresenter.DO.Cues.ProPresenterCue item,
    ProPresenter.DO.Actions.IDocumentAction? document,
    AutomationNativeContext context)
  {
    changes.RequireWorkspace(context);
    if (!AutomationPlaylists.FlattenPlaylists(
      _resources.LibraryPlaylists).Contains(playlist) ||
      !playlist.Contains(item) || document is not null
      && (item as IDocumentCue)?.DocumentAction != document)
    {
      throw new AutomationException("conflict",
        "The playlist item changed during preparation. Read it again before retrying.");
    }
  }

  public ProPresenter.DO.Playlists.IPlaylist<
    ProPresenter.DO.Cues.ProPresenterCue> LibraryPlaylist(
      string playlistId)
  {
    string identifier = AutomationArguments.RequireText(
      playlistId,
      "playlist_id");
    return AutomationPlaylists.ResolvePlaylist(identifier,
      _resources.LibraryPlaylists);
  }

  public ProPresenter.DO.Playlists.GeneralPlaylist EditablePlaylist(
    string playlistId)
  {
    // Only a GeneralPlaylist of type Custom passes, so folders and PCO playlists are
    // refused.
    if (LibraryPlaylist(playlistId) is not
      ProPresenter.DO.Playlists.GeneralPlaylist playlist ||
      playlist.Type !=
      ProPresenter.DO.Playlists.PlaylistType.Custom)
    {
      throw new AutomationException("conflict",
        "Choose a regular playlist; folders and VelreRel manage their own membership.");
    }

    return playlist;
  }

  /// <summary>
  /// Opens the presentation's resident document. It throws "unavailable" when none can be acquired.
  /// On success the caller owns the returned document and must dispose it.
  /// </summary>
  public async Task<ProPresenter.DO.Documents.ResidentDocument>
    PresentationTargetAsync(string presentationId,
      AutomationNativeContext context,
      bool edit = true)
  {
    ProPresenter.DO.Cues.DocumentCue cue =
      LocatedPresentation(presentationId).Cue;
    ProPresenter.DO.Documents.ResidentDocument document =
      await ProPresenter.DO.Documents.DocumentResidency
        .AcquireResidentAsync(_lifecycle,
          cue.DocumentAction,
          context.CancellationToken) ?? throw new
      AutomationException("unavailable",
        cue.Name + " could not be opened.");
    // Any throw after the document is acquired, including the workspace and license checks,
    // disposes it in the catch before rethrowing, so no opened document is left behind.
    try
    {
      changes.RequireWorkspace(context);
      // Editing is refused for a MultiTracks extension whose license has expired or which is not
      // available; read-only calls with edit false skip this check.
      if (edit && document.Presentation is
        ProPresenter.DO.Presentation.CustomPresentation
        custom && custom.Extension is
        ProPresenter.DO.Presentation.
        MultiTracksPresentationExtension multiTracks &&
        (multiTracks.IsLicenseExpired ||
          !multiTracks.IsAvailable))
      {
        throw new AutomationException("conflict",
          "This MultiTracks presentation is not licensed for editing.");
      }

      return document;
    }
    catch
    {
      document.Dispose();
      throw;
    }
  }

  public (ProPresenter.DO.Props.IPropGroup Group,
    ProPresenter.DO.Props.IPropCue Prop) FindProp(string id)
  {
    string identifier = AutomationArguments.RequireText(
      id,
      "id");
    // Props are searched across all groups, and the group returned is the first one that contains
    // the prop.
    ProPresenter.DO.Props.IPropCue prop =
      AutomationArguments.Find(identifier,
        _resources.PropGroupCollection.SelectMany(
          group => group),
        "prop");
    return (
      _resources.PropGroupCollection.First(
        group => group.Contains(prop)),
      prop);
  }
}
