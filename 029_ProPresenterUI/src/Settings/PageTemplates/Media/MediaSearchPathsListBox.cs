/*
 * A drag-and-drop list of media search roots that uses MediaSearchPathItemTemplate for its items
 * and accepts drops of IMediaSearchRootVM.
 */
using ProPresenter.UI.ViewModels.Settings.Pages.Media;
using Pro.Common.Components;
using Pro.UI.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Media;

public class MediaSearchPathsListBox : DragDropItemsControl<IMediaSearchRootVM, MediaSearchPathItemTemplate>
{
  /// <summary>
  /// Null unless ItemsSource implements IDragDropCollection of IMediaSearchRootVM.
  /// </summary>
  protected override IDragDropCollection<IMediaSearchRootVM> SourceCollection => this.ItemsSource as IDragDropCollection<IMediaSearchRootVM>;

  public MediaSearchPathsListBox() => this.AddDropType<IMediaSearchRootVM>(null, null, null, null);
}
