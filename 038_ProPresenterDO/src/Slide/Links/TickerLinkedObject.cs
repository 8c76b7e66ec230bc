using Pro.Common.Components.Reversibility;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A text ticker's settings: how fast it scrolls, whether and after what pause it loops, the
    /// delimiter between items, and the source its items come from. Times are in seconds.
    /// </summary>
    public class TickerLinkedObject
    {
        public double ScrollSpeed { get; set; } = 5.0;

        public bool IsLoopEnabled { get; set; } = true;

        public double LoopDelay { get; set; } = 5.0;

        public string Delimiter { get; set; } = string.Empty;

        public ITextTickerSource? Source { get; set; }

        /// <summary>
        /// The source's undo stack, so changes to the ticker and to its source are undone together.
        /// </summary>
        public UndoStack? UndoStack => Source?.UndoStack;
    }
}
