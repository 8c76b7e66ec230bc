/*
 * Links a slide text element to a file on disk. When link data is supplied it yields the file's
 * contents as text; otherwise it yields a localized label. Every SourceFile change runs through
 * OnSourceFileChanged, which records an undo entry when the change is reversible, rebuilds the
 * override label and raises notifications for DisplayText and IsValid. CreateBinder keeps
 * SourceFile and the entity's Url in sync in both directions, and updates that come from the
 * entity skip the undo stack. TryReadFile reads RTF as converted plain text and other files line
 * by line, joins the lines with the platform newline and returns an empty string when reading
 * fails.
 */
using Pro.Common.Components.Reversibility;
using Pro.Common.Logging;
using Pro.Common.Nullability;
using Pro.Common.ObjectBinding;
using Pro.Common.Strings;
using Pro.Common.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using Pro.Text.RTF;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Pro.DO.Storage;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links
{
    public class FileFeedLinkedObject : LinkedTextObjectBase
    {
        /// <summary>
        /// Optional label that overrides the Name property for Display Text.
        /// </summary>
        private string? _overrideDisplayText;

        /// <summary>
        /// Backing variable for the RelativePath file source.
        /// </summary>
        private RelativePath _fileSource = new RelativePath();

        /// <summary>
        /// Creates a binder that keeps the linked object and its entity representation in sync.
        /// </summary>
        /// <param name="left">The linked object to be filled.</param>
        /// <param name="right">The deserialized representation of the LinkedTextObject</param>
        public static ObjectBinder<FileFeedLinkedObject, IFileFeed> CreateBinder(FileFeedLinkedObject left, IFileFeed right)
        {
            var binder = new ObjectBinder<FileFeedLinkedObject, IFileFeed>(left, right);

            // Binds both directions: a SourceFile change on the object writes a new RelativePath
            // into the entity's Url, and a Url change on the entity is written back into the
            // object.
            binder.Bind(f => f.WhenPropertyChanges(nameof(f.SourceFile)), f => f.Url.WhenValueChanges,
                (l, r) =>
                {
                    r.Url.Set(RelativePath.Create(l.SourceFile!));
                },
                (r, l) =>
                {
                    RVProtoData.URL rn;
                    // Writes the backing field through SetValue with isReversible set to false.
                    // Changes arriving from the entity still refresh the label and notifications
                    // but never add an undo entry.
                    l.SetValue(nameof(SourceFile), ref l._fileSource, RelativePath.Create(r.Url.Value, out rn), (o, n) => l.OnSourceFileChanged(o, n, isReversible: false));
                });

            return binder;
        }

        /// <inheritdoc />
        public override LinkedTextType LinkedTextType => LinkedTextType.FileFeed;

        /// <inheritdoc />
        public override FormattingType FormattingType => FormattingType.None;

        /// <inheritdoc />
        public override string DisplayText => (string.IsNullOrEmpty(_overrideDisplayText) ? LocalizedStrings.Get("TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title") : _overrideDisplayText) ?? string.Empty;

        /// <summary>
        /// Updated DisplayText for Linked Object labels.
        /// </summary>
        public string DisplayFileTextForLinkedObject => !string.IsNullOrEmpty(SourceFile!.Name) ? (LocalizedStrings.Get("TEXT_LINK_FILE_FEED_title") + " " + SourceFile.Name) : LocalizedStrings.Get("TEXT_LINK_FILE_FEED_title");

        /// <summary>
        /// A flag that can be checked before accessing GetText.
        /// </summary>
        public bool IsValid => SourceFile?.IsValid ?? false;

        /// <summary>
        /// Get/Set the RelativePath to the source file.
        /// </summary>
        public RelativePath SourceFile
        {
            get => _fileSource;
            // The callback uses OnSourceFileChanged's default isReversible of true, so edits made
            // through this setter are committed to UndoStack when one is present.
            set => SetValue(nameof(SourceFile), ref _fileSource, value, (o, n) => OnSourceFileChanged(o, n), null, false);
        }

        /// <inheritdoc />
        public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject other) => other is FileFeedLinkedObject fileFeed && _fileSource == fileFeed._fileSource;

        /// <inheritdoc />
        public override int GetRenderHashCode() => RenderHashCodeHelper.GenerateHashCode(_fileSource);

        /// <inheritdoc />
        public override string GetText(ILinkData? linkData) => linkData is null ? DisplayText : TryReadFile(SourceFile);

        /// <summary>
        /// Try to read the file contents.
        /// </summary>
        public string GetFileText() => TryReadFile(SourceFile);

        /// <inheritdoc />
        public override ILinkedTextObject Clone()
        {
            // Only the cloned path is copied, and it is assigned to the field directly, so
            // OnSourceFileChanged does not run. The clone's override label stays null and its
            // DisplayText falls back to the generic localized title.
            return new FileFeedLinkedObject()
            {
                _fileSource = _fileSource.Clone()
            };
        }

        /// <inheritdoc />
        public override void Serialize(RVProtoData.Slide.Types.Element.Types.DataLink dataLink)
        {
            dataLink.FileFeed = new RVProtoData.Slide.Types.Element.Types.DataLink.Types.FileFeed
            {
                Url = SourceFile?.Serialize()
            };
        }

        /// <summary>
        /// Deserialize from a serialized file feed to <see cref="FileFeedLinkedObject"/>
        /// </summary>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public static FileFeedLinkedObject Deserialize(RVProtoData.Slide.Types.Element.Types.DataLink.Types.FileFeed fileType)
        {
            // Unlike Clone, this assigns through the SourceFile setter, so OnSourceFileChanged
            // runs and the override label reflects the deserialized file name.
            return new FileFeedLinkedObject()
            {
                SourceFile = new RelativePath(fileType.Url)
            };
        }

        private void OnSourceFileChanged(RelativePath o, RelativePath n, bool isReversible = true)
        {
            // Bound updates from the entity pass false here, so only setter-driven changes are
            // recorded with their old and new paths for undo.
            if (isReversible)
            {
                UndoStack?.Commit(UndoActionTypes.TickerSourceFilePath.ToAction(false), this, nameof(SourceFile), o, n);
            }

            // Update the DisplayText
            _overrideDisplayText = !n?.Filename.NullableIsNullOrEmpty() ?? false ? LocalizedStrings.Get("TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title") + " " + n!.Filename : string.Empty;
            // The override was just set to the title, a space and the new file name (for example
            // "notes.txt"), or to empty when there is no filename. DisplayText and IsValid are
            // derived from the path, so both notifications are raised explicitly.
            OnPropertyChanged(nameof(DisplayText));
            OnPropertyChanged(nameof(IsValid));
        }

        private static string TryReadFile(RelativePath source)
        {
            static IEnumerable<string> readFile(string path)
            {
                FileInfo file = new FileInfo(path);
                // The extension is compared case-insensitively, so ".RTF" and ".rtf" both take the
                // RTF conversion path. Every other extension is read as plain lines.
                if (string.Equals(file.Extension, ".rtf", StringComparison.OrdinalIgnoreCase))
                {
                    return readRtfFile(path);
                }
                else
                {
                    return ReadFileLines(path);
                }
            }

            static IEnumerable<string> readRtfFile(string path)
            {
                var rtfText = File.ReadAllText(path);
                // Splits the converted plain text on every line-break form and keeps empty
                // entries, so blank lines survive the later join.
                return new PlainTextReader().ReadText(rtfText).Split(LineBreaks.All, StringSplitOptions.None);
            }

            // ReadFileLines is lazy, so the file is opened and read during string.Join. Exceptions
            // from that enumeration are therefore also caught here and logged with the filename.
            try
            {
                if (source.IsValid)
                    return string.Join(Environment.NewLine, readFile((string)source));
            }
            catch
            {
                Log.Error("Could not read file: {0}", source.Filename);
            }

            // Reached when the source is invalid or reading threw, so callers receive an empty
            // string rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Reads the file line by line.
        /// </summary>
        internal static IEnumerable<string> ReadFileLines(string path)
        {
            using (var reader = new StreamReader(path))
            {
                // Peek returns -1 at end of stream, which ends the loop. The using disposes the
                // reader when enumeration finishes or the enumerator is disposed.
                while (reader.Peek() >= 0)
                {
                    string? line = reader.ReadLine();
                    if (line != null)
                    {
                        yield return line;
                    }
                }
            }
        }
    }
}
