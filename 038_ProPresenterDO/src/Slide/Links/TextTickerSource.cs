/*
 * Ticker source whose items are the lines of text typed into Text. The text is split on each read
 * of Content. Serialization stores the text as it is, and a null stored text becomes empty.
 */
using System;
using Pro.Common.Components.Reversibility;
using ProtoTicker = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types.Ticker;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A ticker that scrolls text typed in by the user; each line is one ticker item.
    /// </summary>
    public class TextTickerSource : ITextTickerSource
    {
        public TickerSourceType Type => TickerSourceType.Text;

        public string Text { get; set; } = string.Empty;

        public string DisplayText => Text;

        /// <summary>
        /// Both CRLF and LF end a line, and empty lines are dropped. For example, "A\r\n\r\nB"
        /// gives ["A", "B"]. Lines holding only spaces are kept.
        /// </summary>
        public string[] Content => Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Text that is whitespace only counts as invalid, although Content would still return its
        /// lines.
        /// </summary>
        public bool IsValid => !string.IsNullOrWhiteSpace(Text);

        public UndoStack UndoStack { get; set; }

        public static TextTickerSource Deserialize(string text) => new() { Text = text ?? string.Empty };

        public void Serialize(ProtoTicker protoTicker) => protoTicker.TextType = Text;

        public void CopyFrom(ITextTickerSource source)
        {
            if (source is TextTickerSource text)
                Text = text.Text;
        }

        /// <summary>
        /// The clone copies the text but shares the same undo stack.
        /// </summary>
        public ITextTickerSource Clone() => new TextTickerSource { Text = Text, UndoStack = UndoStack };
    }
}
