/*
 * Edits the text of a text ticker source with undo support. Setting Text opens a tagged undo
 * commit, passes a new TextTickerSource holding the value to the owner's update callback, and then
 * closes the commit.
 */
using System;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.UI;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Links;

namespace ProPresenter.ViewModels
{
    public class TextTickerSourceVM : TickerSourceVM<TextTickerSource>, UI.ViewModels.ITextTickerSourceVM
    {
        public string Text
        {
            // Reads as an empty string when there is no source or its text is null.
            get => Source?.Text ?? string.Empty;
            set
            {
                // Captured once so the same stack ends the commit even if the callback replaces
                // the linked source that UndoStack is derived from.
                var undoStack = UndoStack;
                undoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerSourceText));
                UpdateTickerLinks(new TextTickerSource { Text = value });
                OnPropertyChanged(nameof(Text));

                undoStack?.EndCommit(null, () =>
                {
                    OnPropertyChanged(nameof(Text));
                });
            }
        }

        public TextTickerSourceVM(Action<ITextTickerSource> updateTextTickerLinks) : base(updateTextTickerLinks) { }
    }
}
