/*
 * Ticker source that holds a relative path to a text file whose non-blank lines become the ticker
 * items. The file is read again on every Content access. Serialization stores the full path, and
 * Deserialize turns an empty path into no file.
 */
using System.IO;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.DO.Storage;
using ProtoTicker = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Ticker;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A ticker that scrolls the lines of a text file; the file is read each time the content is asked for.
    /// </summary>
    public class FileTickerSource : ITextTickerSource
    {
        public TickerSourceType Type => TickerSourceType.File;

        public RelativePath SourceFile { get; set; }

        public string DisplayText => SourceFile?.Filename ?? string.Empty;

        /// <summary>
        /// An invalid path or a missing file yields an empty array. Blank lines are dropped, so
        /// lines "A", "", "  ", "B" give ["A", "B"].
        /// </summary>
        public string[] Content => IsValid && File.Exists(SourceFile.FullPath)
            ? File.ReadAllLines(SourceFile.FullPath).Where(l => !string.IsNullOrWhiteSpace(l)).ToArray()
            : [];

        public bool IsValid => SourceFile?.IsValid ?? false;

        public UndoStack UndoStack { get; set; }

        public static FileTickerSource Deserialize(string path)
            => new() { SourceFile = string.IsNullOrEmpty(path) ? null : new RelativePath(path) };

        public void Serialize(ProtoTicker protoTicker) => protoTicker.FileType = SourceFile?.FullPath ?? string.Empty;

        /// <summary>
        /// A source of any other type is ignored. Only the file is copied, not the undo stack.
        /// </summary>
        public void CopyFrom(ITextTickerSource source)
        {
            if (source is FileTickerSource file)
                SourceFile = file.SourceFile?.Clone();
        }

        /// <summary>
        /// The clone gets its own copy of the path but shares the same undo stack.
        /// </summary>
        public ITextTickerSource Clone() => new FileTickerSource { SourceFile = SourceFile?.Clone(), UndoStack = UndoStack };
    }
}
