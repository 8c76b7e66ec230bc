using ProPresenter.DO.Media;

namespace ProPresenter.UI.ViewModels.MediaLibrary;

/// <summary>
/// The column a media playlist is sorted by and the direction, for the sort command.
/// </summary>
public record SortMediaItemsCommandParameter(VisualSortType SortType, bool IsAscending);
