using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Localization;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

namespace ProPresenter.DO.Slide.Links
{
    /// <summary>
    /// A text ticker's settings: how fast it scrolls, whether and after what pause it loops, the
    /// delimiter between items, and the source its items come from. Times are in seconds.
    /// </summary>
    public class TickerLinkedObject : LinkedTextObjectBase
    {
        private ITextTickerSource? _source;

        public override LinkedTextType LinkedTextType => LinkedTextType.Ticker;
        public override string DisplayText => LocalizedStrings.Get(LinkedTextType);
        public override FormattingType FormattingType => FormattingType.None;

        public double ScrollSpeed { get; set; } = 5.0;

        public bool IsLoopEnabled { get; set; } = true;

        public double LoopDelay { get; set; } = 5.0;

        public string Delimiter { get; set; } = string.Empty;

        /// <summary>
        /// The source shares the link's undo stack, so changes to the ticker and to its source are
        /// undone together.
        /// </summary>
        public ITextTickerSource? Source
        {
            get => _source;
            set
            {
                _source = value;
                if (value != null && UndoStack != null)
                    value.UndoStack = UndoStack;
            }
        }

        protected override void OnUndoStackChanged(UndoStack undoStack)
        {
            if (_source != null)
                _source.UndoStack = undoStack;
        }

        /// <summary>The source's items joined by the delimiter.</summary>
        public override string GetText(ILinkData? linkData) => string.Join(Delimiter, Source?.Content ?? []);

        public override bool RenderEquals([NotNullWhen(true)] ILinkedTextObject? other)
            => other is TickerLinkedObject o && o.ScrollSpeed == ScrollSpeed && o.IsLoopEnabled == IsLoopEnabled
               && o.LoopDelay == LoopDelay && o.Delimiter == Delimiter && o.Source?.Type == Source?.Type
               && o.GetText(null) == GetText(null);

        public override int GetRenderHashCode()
            => RenderHashCodeHelper.GenerateHashCode(ScrollSpeed, IsLoopEnabled, LoopDelay, Delimiter, Source?.Type, GetText(null));

        public override ILinkedTextObject Clone() => new TickerLinkedObject
        {
            ScrollSpeed = ScrollSpeed,
            IsLoopEnabled = IsLoopEnabled,
            LoopDelay = LoopDelay,
            Delimiter = Delimiter,
            Source = Source?.Clone(),
        };

        /// <summary>The data link's schema has no ticker case: nothing is written.</summary>
        public override void Serialize(DataLink dataLink)
        {
        }
    }
}
