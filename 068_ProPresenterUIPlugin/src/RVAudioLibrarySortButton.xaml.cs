/*
 * A rounded "Sort by" button that opens or closes its context menu below itself on each click. The
 * border inside the button's template is looked up after templates are applied, and its corner
 * radius is reset on every resize so the ends stay semicircular.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ProPresenter.BO.Common;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.BO.Common.Preferences;
using ProPresenter.UI.Common;
using ProPresenter.UI.Plugin.Resources;

namespace ProPresenter.UI.Plugin
{
  /// <summary>
  /// Interaction logic for RVAudioLibrarySortButton.xaml
  /// </summary>
  public partial class RVAudioLibrarySortButton : UserControl
  {
    public static readonly DependencyProperty SortTitleProperty = DependencyProperty.Register("SortTitle", typeof(string), typeof(RVAudioLibrarySortButton));
    private Border _buttonBorder;

    public string SortTitle
    {
      get { return (string)GetValue(SortTitleProperty); }
      set { SetValue(SortTitleProperty, value); }
    }

    public RVAudioLibrarySortButton()
    {
      InitializeComponent();

      SortTitle = "Sort by ...";
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // FindName searches the button's own template; if the part is absent or is not a Border, the
      // field stays null and resizing leaves the corners alone.
      _buttonBorder = PART_SortByButton.Template.FindName("PART_ButtonBorder", PART_SortByButton) as Border;
    }

    private void PART_SortByButton_Click(object sender, RoutedEventArgs e)
    {
      if (!PART_SortByButton.ContextMenu.IsOpen)
      {
        // Anchoring to the clicked element puts the menu directly under the button.
        PART_SortByButton.ContextMenu.PlacementTarget = sender as UIElement;
        PART_SortByButton.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Bottom;
        PART_SortByButton.ContextMenu.IsOpen = true;
      }
      else
      {
        PART_SortByButton.ContextMenu.IsOpen = false;
      }
    }

    protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
    {
      base.OnRenderSizeChanged(sizeInfo);

      if (_buttonBorder != null)
      {
        // The radius is half the border's height: a border 30 high gets radius 15.
        _buttonBorder.CornerRadius = new CornerRadius(_buttonBorder.ActualHeight / 2);
      }
    }
  }
}
