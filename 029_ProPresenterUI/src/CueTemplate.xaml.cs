/*
 * Code-behind for a user control that exposes four boolean dependency properties for XAML bindings
 * and re-lays out its grid columns whenever the grid is resized. When ShowItemDetails is true, the
 * info column gets a fixed width once the additional-info column has shrunk to the room the target
 * icon needs; otherwise the info column takes the remaining space.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI
{
  public partial class CueTemplate : UserControl
  {
    public bool ShowItemDetails { get => (bool)GetValue(ShowItemDetailsProperty); set => SetValue(ShowItemDetailsProperty, value); }
    public bool ShowIcon { get => (bool)GetValue(ShowIconProperty); set => SetValue(ShowIconProperty, value); }
    public bool CanRename { get => (bool)GetValue(CanRenameProperty); set => SetValue(CanRenameProperty, value); }
    public bool ShowArrangementName { get => (bool)GetValue(ShowArrangementNameProperty); set => SetValue(ShowArrangementNameProperty, value); }

    public CueTemplate()
    {
      InitializeComponent();
    }

    private void CueTemplateGridSizeChanged(object sender, SizeChangedEventArgs e)
    {
      if (ShowItemDetails)
      {
        // The 8 adds spacing beside the icon. A collapsed icon reserves nothing. For example, a
        // visible icon 16 wide gives 24.
        var targetContentWidth = TargetIcon.IsVisible ? TargetIcon.ActualWidth + 8 : 0;
        // Truncating ActualWidth minus 1 absorbs fractional layout widths. With additional info at
        // 24.7, Truncate(23.7) is 23, which is at most 24, so InfoColumn is fixed at grid width
        // minus icon column minus 24. Any wider value leaves it Auto.
        InfoColumn.Width = Math.Truncate(AdditionalInfoColumn.ActualWidth - 1) <= targetContentWidth
        ? new GridLength(TemplateGrid.ActualWidth - IconColumn.ActualWidth - targetContentWidth)
        : GridLength.Auto;
        AdditionalInfoColumn.Width = new GridLength(1, GridUnitType.Star);
      }
      else
      {
        // Without details, the info column fills the remaining width and the additional-info
        // column only takes its content's size.
        InfoColumn.Width = new GridLength(1, GridUnitType.Star);
        AdditionalInfoColumn.Width = GridLength.Auto;
      }

    }

    /// <summary>
    /// ShowItemDetails, ShowIcon and CanRename default to true. ShowArrangementName defaults to
    /// false.
    /// </summary>
    public static readonly DependencyProperty ShowItemDetailsProperty = DependencyProperty.Register("ShowItemDetails", typeof(bool), typeof(CueTemplate), new FrameworkPropertyMetadata(true));
    public static readonly DependencyProperty ShowIconProperty = DependencyProperty.Register("ShowIcon", typeof(bool), typeof(CueTemplate), new FrameworkPropertyMetadata(true));
    public static readonly DependencyProperty CanRenameProperty = DependencyProperty.Register("CanRename", typeof(bool), typeof(CueTemplate), new FrameworkPropertyMetadata(true));
    public static readonly DependencyProperty ShowArrangementNameProperty = DependencyProperty.Register("ShowArrangementName", typeof(bool), typeof(CueTemplate), new FrameworkPropertyMetadata(false));
  }
}
