using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ProPresenter.DO.APlay;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;

using Pro.UI.Controls.Windowing;

namespace ProPresenter.UI.APlay;

public partial class APlayServiceBrowser : ChromedWindow {
  /// <summary>
  /// The Select button runs it with the service picked in the tree.
  /// </summary>
  public static readonly DependencyProperty ImportServiceCommandProperty = DependencyProperty.Register(nameof(ImportServiceCommand), typeof(ICommand<object>), typeof(APlayServiceBrowser));

  public ICommand<object> ImportServiceCommand {
    get => (ICommand<object>)GetValue(ImportServiceCommandProperty);
    set => SetValue(ImportServiceCommandProperty, value);
  }

  #region "Fields"
  /// <summary>
  /// Set while TreeItem_Loaded reapplies a stored highlight, so TreeItem_Selected does not push it
  /// back to the view model.
  /// </summary>
  bool _restoring;
  /// <summary>
  /// Row whose on-screen position is held across reflows, measured from the top of the tree's
  /// ScrollViewer.
  /// </summary>
  TreeViewItem _anchor;
  double _anchorTop;
  TreeViewItem _picked;
  /// <summary>
  /// True from a load start until a Background dispatcher pass, so selection raised by the reset is
  /// ignored.
  /// </summary>
  bool _clearing;
  /// <summary>
  /// True while SyncFolderExpansion writes IsExpanded, so FolderToggled does not echo the view
  /// model's own state back into it.
  /// </summary>
  bool _syncing;
  #endregion

  #region "Constructor"

  public APlayServiceBrowser() {
    InitializeComponent();

    // Moves the property-changed subscription along with the DataContext, so a replaced view model
    // stops driving this window.
    DataContextChanged += (_, e) => {
      if (e.OldValue is INotifyPropertyChanged old) old.PropertyChanged -= ViewModel_PropertyChanged;
      if (e.NewValue is INotifyPropertyChanged current) current.PropertyChanged += ViewModel_PropertyChanged;
    };
    Closed += (_, _) => {
      if (DataContext is INotifyPropertyChanged model) model.PropertyChanged -= ViewModel_PropertyChanged;
    };
  }
  #endregion

  #region "Event Handlers"

  private void SelectButton_Click(object sender, RoutedEventArgs e) => Close();

  private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
    if (e.PropertyName == nameof(IAPlayServiceImportVM.SearchText)) {
      // Deferred to Loaded priority so containers for the filtered rows exist before their
      // expansion is set; rows not yet generated are skipped.
      Dispatcher.BeginInvoke(new System.Action(SyncFolderExpansion), System.Windows.Threading.DispatcherPriority.Loaded);
      return;
    }
    // Only the rise to loading resets the anchor; the end of a load falls through and keeps the
    // anchor state.
    if (e.PropertyName != nameof(IAPlayServiceImportVM.IsLoadingServices) || DataContext is not IAPlayServiceImportVM { IsLoadingServices: true }) return;

    // A fresh load makes every row change, so drop the stored anchor rather than fighting to hold on to
    // positions that no longer exist.
    _anchor = null; _picked = null; _anchorTop = 0;
    // Scroll back to the top so the rows of the new load start from the first one.
    TreeViewer()?.ScrollToTop();

    // Hold clearing open past this notification's dispatcher operation so the selection raised by the reset
    // is not taken for a user change.
    _clearing = true;
    Dispatcher.BeginInvoke(new System.Action(() => _clearing = false), System.Windows.Threading.DispatcherPriority.Background);
  }

  // Walk the tree and apply each folder's open state as the view model reports it.
  private void SyncFolderExpansion() {
    if (DataContext is not IAPlayServiceImportVM viewModel) return;

    _syncing = true;
    try { SyncFolderExpansion(ServiceTree, viewModel); }
    finally { _syncing = false; }
  }

  /// <summary>
  /// Recurses only through containers already generated; collapsed or virtualised branches get
  /// their state when synced again later.
  /// </summary>
  private static void SyncFolderExpansion(ItemsControl parent, IAPlayServiceImportVM viewModel) {
    for (int i = 0; i < parent.Items.Count; i++) {
      if (parent.ItemContainerGenerator.ContainerFromIndex(i) is not TreeViewItem container) continue;
      if (container.DataContext is not APlayServiceGroup group) continue;

      // SetCurrentValue keeps any IsExpanded binding or style value in place while changing the
      // shown state.
      container.SetCurrentValue(TreeViewItem.IsExpandedProperty, viewModel.IsFolderOpen(group));
      SyncFolderExpansion(container, viewModel);
    }
  }
  #endregion

  #region "Selection anchoring"

  private ScrollViewer TreeViewer() {
    // Forces the template so the ScrollViewer exists even before the tree has first rendered.
    ServiceTree.ApplyTemplate();
    return Descendant<ScrollViewer>(ServiceTree);
  }

  private static T Descendant<T>(DependencyObject parent) where T : DependencyObject {
    for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
      DependencyObject child = VisualTreeHelper.GetChild(parent, i);
      if (child is T match) return match;
      if (Descendant<T>(child) is { } found) return found;
    }
    return null;
  }

  // Any extent change is a potential list-shape change. Pin what the operator is looking at by moving by the
  // rendered distance the anchor row travelled, which stays exact across every reflow kind where a fixed
  // extent delta drifts as soon as a header or a shorter row changes the maths.
  private void ServiceTree_ScrollChanged(object sender, ScrollChangedEventArgs e) {
    if (e.OriginalSource is not ScrollViewer viewer) return;

    // A picked row is held even at offset zero, while a topmost-row anchor only matters once
    // scrolled.
    bool isPicked = _anchor != null && _anchor == _picked;
    if (e.ExtentHeightChange != 0 && (viewer.VerticalOffset > 0 || isPicked)) {
      TreeViewItem anchor = _anchor;
      if (anchor is { IsLoaded: true } && viewer.IsAncestorOf(anchor)) {
        double now = anchor.TranslatePoint(new Point(0, 0), viewer).Y;
        double drift = now - _anchorTop;
        // Sub-pixel drift is ignored, which also stops the offset change this causes from
        // correcting itself again.
        if (System.Math.Abs(drift) >= 1) {
          // Example: anchor was at 40, is now at 100 after rows were inserted above, so the offset
          // grows by 60 and the row returns to 40.
          viewer.ScrollToVerticalOffset(viewer.VerticalOffset + drift);
          // Returning keeps the old anchor and top, so the follow-up ScrollChanged can check the
          // row is back in place.
          return;
        }
      }
    }

    // The anchor is measured relative to the ScrollViewer whose scroll offset is being adjusted.
    _anchor = AnchorRow(viewer);
    _anchorTop = _anchor == null ? 0 : _anchor.TranslatePoint(new Point(0, 0), viewer).Y;
  }

  // Keep the last row the user picked while it is in view. Otherwise anchor on the topmost row.
  private TreeViewItem AnchorRow(ScrollViewer viewer) {
    if (_picked is { IsLoaded: true } picked && viewer.IsAncestorOf(picked)) {
      double top = picked.TranslatePoint(new Point(0, 0), viewer).Y;
      // The pick must start inside the viewport; a row scrolled above or below hands the anchor to
      // the topmost row.
      if (top >= 0 && top < viewer.ViewportHeight) return picked;
    }

    // The first visual hit is usually a part inside the row, so walk up to its container.
    HitTestResult hit = VisualTreeHelper.HitTest(viewer, new Point(System.Math.Min(24, viewer.ViewportWidth / 2), 2));
    for (DependencyObject current = hit?.VisualHit; current != null; current = VisualTreeHelper.GetParent(current)) {
      if (current is TreeViewItem { IsLoaded: true } container) return container;
    }
    return null;
  }

  // The highlight lives in the view model, so the view reapplies it whenever a container is loaded.
  private void TreeItem_Loaded(object sender, RoutedEventArgs e) {
    if (sender is not TreeViewItem container) return;
    if (container.DataContext is not APlayService service || DataContext is not IAPlayServiceImportVM { } viewModel) return;
    if (!viewModel.IsServiceHighlighted(service)) return;

    // Hold the flag across the raise, otherwise the view would record its own restore as the operator's pick.
    _restoring = true;
    // The finally resets the flag even if selection handlers throw, so later picks are not taken
    // as restores.
    try { container.IsSelected = true; }
    finally { _restoring = false; }
  }
  #endregion

  #region "Folder expansion"

  private void TreeItem_Expanded(object sender, RoutedEventArgs e) => FolderToggled(sender, e, true);

  private void TreeItem_Collapsed(object sender, RoutedEventArgs e) => FolderToggled(sender, e, false);

  // TreeView bubbles these events up through every folder. Only a change on the folder itself may reach the store.
  private void FolderToggled(object sender, RoutedEventArgs e, bool isOpen) {
    // Both sender and source must be the same folder, since an expand on a child also bubbles
    // through its parents.
    if (_syncing || sender != e.OriginalSource) return;
    // Unloaded containers are skipped, which keeps state changes during container setup or
    // teardown out of the store.
    if (sender is not TreeViewItem { IsLoaded: true } container) return;
    if (container.DataContext is not APlayServiceGroup folder || DataContext is not IAPlayServiceImportVM viewModel) return;

    viewModel.SetFolderOpen(folder, isOpen);
  }
  #endregion

  #region "Event Handlers"
  private void TreeItem_Selected(object sender, RoutedEventArgs e) {
    if (sender != e.OriginalSource || sender is not TreeViewItem selected) return;
    // Selection raised while the view model rebuilds rows is not a user pick and leaves _picked
    // untouched.
    if (_clearing || DataContext is IAPlayServiceImportVM { IsUpdatingRows: true }) return;

    // Selecting a folder clears the pick, so the anchor falls back to the topmost row.
    _picked = selected.DataContext is APlayService ? selected : null;

    if (_restoring) return;

    // A folder selection passes null, which the view model receives as an unhighlight request.
    if (DataContext is IAPlayServiceImportVM vm) vm.HighlightService(selected.DataContext as APlayService);

    // Snapshot the pick where it stands, so a search that moves it is corrected wherever the operator put it.
    if (_picked == null) return;
    ScrollViewer viewer = ViewerOf(selected);
    if (viewer == null) return;

    _anchor = _picked;
    // Stored against the same ScrollViewer that ServiceTree_ScrollChanged measures, so the two
    // tops compare directly.
    _anchorTop = _picked.TranslatePoint(new Point(0, 0), viewer).Y;
  }

  private static ScrollViewer ViewerOf(DependencyObject row) {
    for (DependencyObject parent = VisualTreeHelper.GetParent(row); parent != null; parent = VisualTreeHelper.GetParent(parent))
      if (parent is ScrollViewer viewer) return viewer;
    return null;
  }
  #endregion
}
