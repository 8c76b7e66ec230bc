/*
 * Gives the results group a fixed internal id and the name Search, with a null icon that the base
 * stores as empty. It adds observable properties for whether a search is running and its term.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace ProPresenter.DO.ProContent.Model.Group {
  /// <summary>
  /// Contains the search results from ProContent
  /// </summary>
  public partial class ProContentSearchGroup : ProContentGroup, IInternalProContentSearchGroup {
    private const string SEARCH_GROUP_ID = "INTERNAL_SEARCH_GROUP";

    [ObservableProperty]
    private bool _searchInProgress;

    [ObservableProperty]
    private string _searchTerm = string.Empty;

    public ProContentSearchGroup()
      : base("Search", null, SEARCH_GROUP_ID) { }
  }
}
