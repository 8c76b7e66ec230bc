using System;
using Pro.Common.Components.Reversibility;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels
{
    /// <summary>
    /// The RSS source of a text ticker: the feed's address and which part of its items is shown.
    /// Like the text and file sources, an edit hands a new source to the ticker links.
    /// </summary>
    public class RSSTickerSourceVM : TickerSourceVM<RSSTickerSource>, UI.ViewModels.IRSSTickerSourceVM
    {
        public string Url
        {
            get => Source?.Url ?? string.Empty;
            set => Update(UndoActionTypes.TickerSourceRSSUrl, new RSSTickerSource { Url = value ?? string.Empty, RSSContentMode = RSSContentMode }, nameof(Url));
        }

        public TickerRSSContentMode RSSContentMode
        {
            get => Source?.RSSContentMode ?? default;
            set => Update(UndoActionTypes.TickerSourceRSSContentMode, new RSSTickerSource { Url = Url, RSSContentMode = value }, nameof(RSSContentMode));
        }

        public RSSTickerSourceVM(Action<ITextTickerSource> updateTextTickerLinks) : base(updateTextTickerLinks) { }

        private void Update(UndoActionTypes undoType, RSSTickerSource source, string propertyName)
        {
            var undoStack = UndoStack;
            undoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(undoType));
            UpdateTickerLinks(source);
            OnPropertyChanged(propertyName);
            undoStack?.EndCommit(null, () => OnPropertyChanged(propertyName));
        }
    }
}
