/*
 * Code-behind for the render clock selector; it adds a ShowTitle switch that the markup can use.
 */
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Screen;

public partial class RenderClockSelector : UserControl
{
    /// <summary>
    /// Defaults to true; it is registered by a string name, which must stay equal to the property's
    /// name.
    /// </summary>
    public static readonly DependencyProperty ShowTitleProperty = DependencyProperty.Register("ShowTitle", typeof(bool), typeof(RenderClockSelector), new PropertyMetadata(true));

    public bool ShowTitle
    {
        get => (bool)GetValue(ShowTitleProperty);
        set => SetValue(ShowTitleProperty, value);
    }

    public RenderClockSelector()
    {
        InitializeComponent();
    }
}
