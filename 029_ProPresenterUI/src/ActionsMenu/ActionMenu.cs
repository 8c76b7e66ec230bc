using System.Collections.Generic;
using System.Windows;
using Pro.UI.Components;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI.ActionsMenu;

/// <summary>
/// Routes an <see cref="IActionsMenuVM"/> into action menu sources, and shows or hides them, by walking
/// the tree of nested sources so it does not matter where in the menu a source sits.
/// </summary>
public static class ActionMenuSourceHelper {
  /// <summary>
  /// Points every action menu source under <paramref name="root"/> at the same menu view model, so
  /// actions can be added from the menu.
  /// </summary>
  public static void Bind(FrameworkCollection root, IActionsMenuVM actions) {
    // Nested sources are reached too, so every add, edit and remove source shares one view model.
    foreach (var source in Find(root))
      source.DataContext = actions;

  }

  /// <summary>
  /// Shows or hides every action menu source under <paramref name="root"/>. Each set-value is guarded
  /// on the current value, so a source already in the wanted state is left untouched.
  /// </summary>
  public static void SetVisible(FrameworkCollection root, bool visible) {
    Visibility shouldBe = visible ? Visibility.Visible : Visibility.Collapsed;
    foreach (var source in Find(root)) {
      if (source.Visibility != shouldBe)
        source.Visibility = shouldBe;
    }
  }

  /// <summary>
  /// Every action menu source under <paramref name="root"/>.
  /// </summary>
  private static IEnumerable<FrameworkCollection> Find(FrameworkCollection root) {
    // A source with no Collection contributes nothing rather than throwing.
    if (root.Collection == null) yield break;

    foreach (var item in root.Collection) {
      // Only FrameworkCollection items are searched; plain menu entries cannot hold sources.
      if (item is not FrameworkCollection child)
        continue;

      // A matching source is yielded before its children, so callers see parents first.
      if (child is AddActionMenuSource or EditActionMenuSource or RemoveActionMenuSource)
        yield return child;

      // Sources can nest, so keep looking within one that was found.
      foreach (var nested in Find(child))
        yield return nested;
    }
  }
}

/// <summary>
/// Adds actions.
/// </summary>
public partial class AddActionMenuSource : FrameworkCollection {
  // They default on so a consumer that never sets them keeps the full menu.
  public static readonly DependencyProperty CanAddMediaActionProperty =
      DependencyProperty.Register(nameof(CanAddMediaAction), typeof(bool), typeof(AddActionMenuSource),
          new FrameworkPropertyMetadata(true));

  public static readonly DependencyProperty CanAddPlaylistActionProperty =
      DependencyProperty.Register(nameof(CanAddPlaylistAction), typeof(bool), typeof(AddActionMenuSource),
          new FrameworkPropertyMetadata(true));

  public static readonly DependencyProperty CanAddCaptureActionProperty =
      DependencyProperty.Register(nameof(CanAddCaptureAction), typeof(bool), typeof(AddActionMenuSource),
          new FrameworkPropertyMetadata(true));

  /// <summary>
  /// All three add permissions start true, so a fresh source offers every add action until a
  /// consumer turns one off.
  /// </summary>
  public AddActionMenuSource() {
    InitializeComponent();
  }

  public bool CanAddMediaAction {
    get => (bool)GetValue(CanAddMediaActionProperty);
    set => SetValue(CanAddMediaActionProperty, value);
  }

  public bool CanAddPlaylistAction {
    get => (bool)GetValue(CanAddPlaylistActionProperty);
    set => SetValue(CanAddPlaylistActionProperty, value);
  }

  public bool CanAddCaptureAction {
    get => (bool)GetValue(CanAddCaptureActionProperty);
    set => SetValue(CanAddCaptureActionProperty, value);
  }
}
