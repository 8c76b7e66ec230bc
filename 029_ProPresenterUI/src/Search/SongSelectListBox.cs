using Pro.UI.Controls;
using ProPresenter.DO.SongSelect;

namespace ProPresenter.UI.Search
{
    /// <summary>
    /// SongSelect ListBox.
    /// </summary>
    internal class SongSelectListBox : ListBoxBase<SongSelectSearchResult, ListBoxItem>
    {
    }
}
