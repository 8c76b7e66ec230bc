/*
 * A user control that publishes its inner IconGrid element through the RingGrid dependency
 * property each time that grid's visibility changes, and holds a RingSize setting that defaults to
 * Large.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ProPresenter.UI.ThumbnailOverlay;

/// <summary>
/// Interaction logic for IconOnly.xaml
/// </summary>
public partial class IconOnly : UserControl
{
    public FrameworkElement RingGrid
    {
        get => (FrameworkElement)this.GetValue(RingGridProperty);
        set => this.SetValue(RingGridProperty, value);
    }

    public IconOnly()
    {
        InitializeComponent();
    }

    private void IconGrid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // SetCurrentValue updates the value without removing any binding placed on RingGrid, so
        // consumers bound to it keep receiving the grid.
        this.SetCurrentValue(RingGridProperty, this.IconGrid);
    }

    public RingSize RingSize
    {
        get { return (RingSize)GetValue(RingSizeProperty); }
        set { SetValue(RingSizeProperty, value); }
    }

    /// <summary>
    /// Stays null until IconGrid first changes visibility, since only that handler assigns it.
    /// </summary>
    public static readonly DependencyProperty RingGridProperty = DependencyProperty.Register("RingGrid", typeof(FrameworkElement), typeof(IconOnly), new PropertyMetadata(null));
    public static readonly DependencyProperty RingSizeProperty = DependencyProperty.Register("RingSize", typeof(RingSize), typeof(IconOnly), new FrameworkPropertyMetadata(RingSize.Large));
}
