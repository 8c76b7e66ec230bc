/*
 * A content group set aside for search, with a fixed id and a "Search" caption. It also exposes an
 * observable search term and an in-progress flag.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace ProPresenter.DO.ProContent.Model.Group;

public partial class ProContentSearchGroup : ProContentGroup, IInternalProContentSearchGroup
{
    private const string SEARCH_GROUP_ID = "INTERNAL_SEARCH_GROUP";

    [ObservableProperty]
    private string _searchTerm = string.Empty;
    [ObservableProperty]
    private bool _searchInProgress = false;

    public ProContentSearchGroup()
        : base("Search", null, SEARCH_GROUP_ID)
    {
    }
}
