using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Pro.Common.Mathematics;
using Pro.Serialization.Utility;
using Pro.DO.Storage;
using Pro.DO.Label;
using Pro.Text;
using ProPresenter.DO.Cues;
using ProPresenter.DO.MultiTracks;
using ProPresenter.DO.Presentation;
using ProPresenter.DO.Slide.Custom;
using ProPresenter.DO.Themes;

using Playlist = Pro.SerializationInterop.RVProtoData.Playlist;
using PlaylistItem = Pro.SerializationInterop.RVProtoData.PlaylistItem;
using ProtoMedia = Pro.SerializationInterop.RVProtoData.Media;
using Template = Pro.SerializationInterop.RVProtoData.Template;
using URL = Pro.SerializationInterop.RVProtoData.URL;

namespace ProPresenter.DO.Import;

/// <summary>
/// Shared steps of the import handlers: scratch files and folders, target checks, and the song
/// data read from an imported text.
/// </summary>
public static class ImportHelper
{
    /// <summary>
    /// A new, unused path in the temp folder with the given extension (which may be empty). The
    /// file itself is not created.
    /// </summary>
    public static string GetTempFile(string extension)
    {
        Directory.CreateDirectory(CommonPaths.Temp);
        return Path.Combine(CommonPaths.Temp, Guid.NewGuid().ToString("N") + extension);
    }

    /// <summary>Tells the user that a media file could not be read as media.</summary>
    public static void ShowMediaImportFailedDialog(Pro.UI.DialogService.IMessageDialogService messageDialogService, string file) =>
        messageDialogService.ShowAlert(Pro.Localization.LocalizedStrings.Get("IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_info"),
            Pro.Localization.LocalizedStrings.Get("IMPORT_ERROR_UNKNOWN_MEDIA_FORMAT_description", Path.GetFileName(file)));

    /// <summary>
    /// Asks whether the item named <paramref name="name"/> that already stands in <paramref name="folder"/> is
    /// written over or skipped; <paramref name="applyToAll"/> is the dialog's apply-to-all box. A dismissed dialog
    /// or Cancel sets <paramref name="cancel"/>.
    /// </summary>
    public static void ResolveConflict(string name, string folder, out bool applyToAll, out bool skip, out bool overwrite, out bool cancel)
    {
        var checkboxContent = new Pro.UI.DialogService.CheckboxDialogContent
        {
            Message = Pro.Localization.LocalizedStrings.Get("FILE_CONFLICT_label", Path.Combine(folder, name)),
            CheckboxText = Pro.Localization.LocalizedStrings.Get("FILE_CONFLICT_APPLY_TO_ALL_title")
        };
        var fileResult = Pro.UI.DialogService.MessageDialogService.ShowDialog(Pro.Localization.LocalizedStrings.Get("FILE_CONFLICT_title"),
            checkboxContent, FileExistsResult.WriteOver | FileExistsResult.Skip | FileExistsResult.Cancel, FileExistsResult.WriteOver);
        applyToAll = checkboxContent.Checked;
        overwrite = fileResult == FileExistsResult.WriteOver;
        skip = fileResult == FileExistsResult.Skip;
        cancel = !overwrite && !skip;
    }

    /// <summary>A new, empty folder in the temp folder.</summary>
    public static string GetTempDirectory()
    {
        var directory = Path.Combine(CommonPaths.Temp, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        return directory;
    }

    /// <summary>Whether the import goes into the themes folder (or one of its folders).</summary>
    public static bool IsThemeTargetFolder(string? targetFolder)
    {
        if (string.IsNullOrWhiteSpace(targetFolder))
            return false;
        var themes = Path.GetFullPath(CommonPaths.Themes).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        var target = Path.GetFullPath(targetFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        return target.Equals(themes, StringComparison.OrdinalIgnoreCase)
            || target.StartsWith(themes + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// The title, notes and song data of one imported text. Labelled lines (Title:, Author:,
    /// Copyright:, Song ID:, Notes:) fill them; without a title the request's name is used, and
    /// without labels the request's own song data is kept.
    /// </summary>
    public static void GetRequestData(IImportRequest request, string text, out string title, out string notes, out RALVAVIAData ralvaviaInfo)
    {
        ralvaviaInfo = new RALVAVIAData();
        ralvaviaInfo.Copy(request.RALVAVIAInfo);
        notes = string.Empty;
        title = string.IsNullOrWhiteSpace(request.RALVAVIAInfo?.Title) ? request.Name : request.RALVAVIAInfo.Title;

        if (!Metadata.TryParse(text, out var metadata))
            return;

        if (!string.IsNullOrWhiteSpace(metadata.Title))
        {
            title = metadata.Title;
            ralvaviaInfo.Title = metadata.Title;
        }
        if (!string.IsNullOrWhiteSpace(metadata.Author))
            ralvaviaInfo.Author = metadata.Author;
        if (!string.IsNullOrWhiteSpace(metadata.Copyright))
            ralvaviaInfo.Copyright = metadata.Copyright;
        if (!string.IsNullOrWhiteSpace(metadata.SongID))
            ralvaviaInfo.SongNumber = metadata.SongID;
        notes = metadata.Notes ?? string.Empty;
    }

    /// <summary>
    /// A presentation made from song text. A line "[name]" or "(name)", or one matching
    /// <paramref name="multiLinePattern"/> (its first group is the name), starts a named group.
    /// Blank lines end a slide; with <paramref name="createGroupsForLineBreaks"/> each block between
    /// blank lines is a group of its own. BreakMode.NewLine puts <paramref name="linesPerSlide"/>
    /// lines on each slide (a whole block when 0); BreakMode.Custom breaks at
    /// <paramref name="customDelimiter"/> as well. Labelled song data lines (Title:, Author:, ...)
    /// are left out of the slides.
    /// </summary>
    public static CustomPresentation GeneratePresentation(string name, string text, RALVAVIAData? ralvaviaInfo, string? notes, TemplateSlide? template,
        BreakMode breakMode, string? customDelimiter, int linesPerSlide, Vector2<double> documentSize, IPresentationFactory presentationFactory,
        bool createGroupsForLineBreaks = false, Regex? multiLinePattern = null, MultiTracksLicenseData? multiTracksLicense = null, bool autosizeStretchFit = true)
    {
        var presentation = multiTracksLicense != null
            ? presentationFactory.CreateMultiTracks(template, multiTracksLicense)
            : presentationFactory.CreateCustom(template);
        presentation.Name = name;
        presentation.Notes = notes ?? string.Empty;
        if (ralvaviaInfo != null)
            presentation.RALVAVIAInfo.Copy(ralvaviaInfo);

        var existing = presentation.Cues.ToArray();
        foreach (var (groupName, slides) in SplitIntoSlides(text, breakMode, customDelimiter, linesPerSlide, createGroupsForLineBreaks, multiLinePattern))
        {
            if (slides.Count == 0)
                continue;
            // The new group is the last one, where AddCue without a target cue puts the slide.
            presentation.ArrangementGroups.AddArrangementGroup(groupName is null ? new GroupLabel() : new GroupLabel(groupName));
            foreach (var slideText in slides)
                SetSlideText(presentation.AddCue(template), slideText, autosizeStretchFit);
        }

        if (existing.Length > 0 && presentation.Cues.Count() > existing.Length)
            presentation.RemoveCues(existing, true);
        if (documentSize.X > 0 && documentSize.Y > 0)
            presentation.ChangeSize(documentSize);
        // Generating is not an edit the user can undo.
        presentation.UndoStack.Clear();
        return presentation;
    }

    private static void SetSlideText(SlideCue cue, string slideText, bool autosizeStretchFit)
    {
        if ((cue.SlideAction?.Slide as CustomSlide)?.GetPrimaryTextElement(true)?.Text is not { } document)
            return;
        document.ReplaceTextAndParagraphs(document.EntireRange, slideText);
        if (autosizeStretchFit)
            document.Settings.ScaleMode = ScaleMode.UpOrDown;
    }

    /// <summary>The groups of <see cref="GeneratePresentation"/>, each with its slides' text; a null name is an unnamed group.</summary>
    internal static List<(string? Name, List<string> Slides)> SplitIntoSlides(string text, BreakMode breakMode, string? customDelimiter, int linesPerSlide,
        bool createGroupsForLineBreaks, Regex? multiLinePattern)
    {
        var groups = new List<(string? Name, List<string> Slides)>();
        (string? Name, List<string> Slides)? current = null;
        var block = new List<string>();

        void StartGroup(string? groupName)
        {
            current = (groupName, new List<string>());
            groups.Add(current.Value);
        }

        void EndBlock()
        {
            if (block.Count == 0)
                return;
            if (current is null)
                StartGroup(null);
            var step = breakMode == BreakMode.NewLine && linesPerSlide > 0 ? linesPerSlide : block.Count;
            for (var i = 0; i < block.Count; i += step)
                current!.Value.Slides.Add(string.Join("\n", block.Skip(i).Take(step)));
            block.Clear();
        }

        var lines = (text ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
        var blockEndedByBlankLine = false;
        foreach (var rawLine in lines)
        {
            var line = rawLine.TrimEnd();
            if (line.Trim().Length == 0)
            {
                EndBlock();
                blockEndedByBlankLine = true;
                continue;
            }
            if (IsSongDataLine(line))
                continue;

            var header = GetGroupHeader(line, multiLinePattern);
            if (header != null)
            {
                EndBlock();
                StartGroup(header);
                blockEndedByBlankLine = false;
                continue;
            }
            // A block after a blank line opens a group of its own, unless a header just did.
            if (createGroupsForLineBreaks && blockEndedByBlankLine && block.Count == 0 && current?.Slides.Count > 0)
                StartGroup(null);
            blockEndedByBlankLine = false;

            if (breakMode == BreakMode.Custom && !string.IsNullOrEmpty(customDelimiter) && line.Contains(customDelimiter))
            {
                var parts = line.Split(customDelimiter);
                for (var i = 0; i < parts.Length; i++)
                {
                    if (parts[i].Trim().Length > 0)
                        block.Add(parts[i].Trim());
                    if (i < parts.Length - 1)
                        EndBlock();
                }
                continue;
            }
            block.Add(line);
        }
        EndBlock();
        return groups;
    }

    private static string? GetGroupHeader(string line, Regex? multiLinePattern)
    {
        var trimmed = line.Trim();
        if (trimmed.Length > 2 && ((trimmed[0] == '[' && trimmed[^1] == ']') || (trimmed[0] == '(' && trimmed[^1] == ')')))
            return trimmed[1..^1].Trim();
        var match = multiLinePattern?.Match(trimmed);
        return match is { Success: true } ? (match.Groups.Count > 1 ? match.Groups[1].Value : match.Value).Trim() : null;
    }

    private static IEnumerable<GroupLabel>? _groupLabels;

    /// <summary>Keeps the library's group labels that imports look up (set once DataVault is initialized).</summary>
    public static void InitializeData(IEnumerable<GroupLabel> groupLabels) => _groupLabels = groupLabels;

    /// <summary>The library's group label with this text, so imported sections reuse it.</summary>
    public static GroupLabel? FindExistingLabel(string? text) =>
        string.IsNullOrWhiteSpace(text) ? null : _groupLabels?.FirstOrDefault(l => l.Text == text);

    private static readonly string[] SongDataLabels = ["Title:", "Author:", "Copyright:", "RALVAVIA:", "RALVAVIA License #", "RALVAVIA Song #", "Song ID:", "Hymnal:", "Notes:", "PlayOrder:", "\u00a9"];

    private static bool IsSongDataLine(string line)
    {
        var trimmed = line.TrimStart();
        return SongDataLabels.Any(label => trimmed.StartsWith(label, StringComparison.Ordinal));
    }

    /// <summary>
    /// Calls <paramref name="mediaCallback"/> for every media reference held in the serialized
    /// message (a presentation, a prop or mask document, a playlist or a playlist item), and
    /// <paramref name="presentationCallback"/> for every presentation item of a playlist.
    /// </summary>
    public static void FindMedia(IMessage? message, Action<ProtoMedia> mediaCallback, Action<PlaylistItem.Types.Presentation>? presentationCallback = null)
    {
        switch (message)
        {
            case null:
                return;
            case ProtoMedia media:
                mediaCallback(media);
                return;
            case PlaylistItem.Types.Presentation presentationItem:
                presentationCallback?.Invoke(presentationItem);
                break;
        }

        foreach (var field in message.Descriptor.Fields.InFieldNumberOrder())
        {
            if (field.FieldType != FieldType.Message)
                continue;
            var value = field.Accessor.GetValue(message);
            if (field.IsMap)
            {
                foreach (System.Collections.DictionaryEntry entry in (System.Collections.IDictionary)value)
                    FindMedia(entry.Value as IMessage, mediaCallback, presentationCallback);
            }
            else if (field.IsRepeated)
            {
                foreach (var item in (System.Collections.IEnumerable)value)
                    FindMedia(item as IMessage, mediaCallback, presentationCallback);
            }
            else
                FindMedia(value as IMessage, mediaCallback, presentationCallback);
        }
    }

    /// <summary>The media references of every message in the list (e.g. the cues of a document).</summary>
    public static void FindMedia(this IEnumerable<IMessage> messages, Action<ProtoMedia> mediaCallback)
    {
        foreach (var message in messages)
            FindMedia(message, mediaCallback);
    }

    /// <summary>
    /// Points every media reference of the cues at the path <paramref name="importedPath"/> gives
    /// for it; references it gives no path for keep their link.
    /// </summary>
    public static void Relink(IEnumerable<IMessage> cues, Func<ProtoMedia, string?> importedPath)
    {
        foreach (var cue in cues)
            FindMedia(cue, media => RelinkMedia(media, importedPath));
    }

    /// <summary>
    /// Relinks the media of an imported playlist tree, and points its presentation items at the
    /// documents imported alongside it (<paramref name="importedDocumentNames"/>: source file name
    /// without extension to final name) in the library folder <paramref name="folderName"/> gives.
    /// </summary>
    public static void Relink(Playlist playlist, Func<string> folderName, Func<ProtoMedia, string?> importedPath, IReadOnlyDictionary<string, string> importedDocumentNames)
    {
        FindMedia(playlist, media => RelinkMedia(media, importedPath), item =>
        {
            var source = new RelativePath(item.DocumentPath);
            if (importedDocumentNames.TryGetValue(source.Name, out var finalName))
                item.DocumentPath = new RelativePath(Path.Combine(CommonPaths.Libraries, folderName(), finalName + Path.GetExtension(source.Filename))).Serialize();
        });
    }

    private static void RelinkMedia(ProtoMedia media, Func<ProtoMedia, string?> importedPath)
    {
        if (importedPath(media) is { } path)
            media.Url = new RelativePath(path).Serialize();
    }

    /// <summary>
    /// Points the media of the theme file (a template document in <paramref name="themeFolder"/>)
    /// at files of the same name in <paramref name="assetsFolder"/> and writes the file back.
    /// <paramref name="assetUpdate"/> is called with each media reference before it is relinked,
    /// so it can copy the asset from its old place.
    /// </summary>
    public static void RelinkThemeAssets(string themeFile, string themeFolder, string assetsFolder, Action<ProtoMedia>? assetUpdate = null)
    {
        if (!ProtoHelper.TryReadFile(themeFile, out Template.Types.Document? document) || document is null)
            return;
        RelinkThemeAssets(document, assetsFolder, assetUpdate);
        ProtoHelper.WriteFile(themeFile, document);
    }

    public static void RelinkThemeAssets(Template.Types.Document templateDocument, string assetsFolder, Action<ProtoMedia>? assetUpdate = null)
    {
        FindMedia(templateDocument, media =>
        {
            assetUpdate?.Invoke(media);
            media.Url = new RelativePath(Path.Combine(assetsFolder, new RelativePath(media.Url).Filename)).Serialize();
        });
    }

    /// <summary>
    /// The library a playlist's document path names: the folder holding the document, or null
    /// when the path has no folder.
    /// </summary>
    public static string? SourceLibraryName(URL documentPath)
    {
        var directory = Path.GetDirectoryName(new RelativePath(documentPath).RawPath?.Replace('\\', '/') ?? string.Empty);
        var library = string.IsNullOrEmpty(directory) ? null : Path.GetFileName(directory);
        return string.IsNullOrEmpty(library) ? null : library;
    }

    /// <summary>
    /// Turns each presentation item of the playlist tree whose document <paramref name="exists"/>
    /// does not find into a placeholder item linked to that presentation, keeping the item's name
    /// and id.
    /// </summary>
    public static void ConvertMissingPresentationsToPlaceholders(Playlist playlist, Func<PlaylistItem.Types.Presentation, bool> exists)
    {
        foreach (var child in playlist.Playlists?.Playlists ?? Enumerable.Empty<Playlist>())
            ConvertMissingPresentationsToPlaceholders(child, exists);

        var items = playlist.Items?.Items;
        if (items is null)
            return;
        for (var i = 0; i < items.Count; i++)
        {
            var item = items[i];
            if (item.Presentation is null || exists(item.Presentation))
                continue;
            items[i] = new PlaylistItem
            {
                Name = item.Name,
                Uuid = item.Uuid,
                IsHidden = item.IsHidden,
                Placeholder = new PlaylistItem.Types.Placeholder { LinkedData = item }
            };
        }
    }
}
