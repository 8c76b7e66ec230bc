/*
 * A drag-and-drop list box of cues that overrides only the source-collection hook, supplying no
 * collection to its drag-drop base.
 */
using Pro.Common;
using Pro.Common.Components;
using Pro.UI;
using Pro.UI.Controls;
using ProPresenter.DO.Cues;

namespace ProPresenter.UI.Search
{
    internal class ProPresenterCueListBox : DragDropListBox<ProPresenterCue>
    {
        #region Overrides

        protected override IDragDropCollection<ProPresenterCue> SourceCollection => null;

        #endregion Overrides
    }
}
