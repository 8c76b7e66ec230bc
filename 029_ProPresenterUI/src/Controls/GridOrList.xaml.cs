/*
 * Declares a user control whose code-behind only loads its markup and exposes five dependency
 * properties: a list element, a grid element, a header element, search text and a view type. A
 * parent sets these values. Each CLR property is a plain wrapper over GetValue and SetValue, so
 * any behaviour tied to these values lives outside this code.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO;

namespace ProPresenter.UI.Controls;

/// <summary>
/// Interaction logic for GridOrList.xaml
/// </summary>
public partial class GridOrList : UserControl
{
    /// <summary>
    /// Registered with no metadata, so each property starts at its type's default value and no
    /// change callback runs when a value is set.
    /// </summary>
    public static readonly DependencyProperty ListElementProperty = DependencyProperty.Register(
        nameof(ListElement), typeof(FrameworkElement), typeof(GridOrList));

    public static readonly DependencyProperty GridElementProperty = DependencyProperty.Register(
        nameof(GridElement), typeof(FrameworkElement), typeof(GridOrList));

    public static readonly DependencyProperty HeaderElementProperty = DependencyProperty.Register(
        nameof(HeaderElement), typeof(FrameworkElement), typeof(GridOrList));

    public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register(
        nameof(SearchText), typeof(string), typeof(GridOrList));

    public static readonly DependencyProperty ViewTypeProperty = DependencyProperty.Register(
        nameof(ViewType), typeof(PanelViewType), typeof(GridOrList));

    public FrameworkElement? ListElement
    {
        get => (FrameworkElement?)GetValue(ListElementProperty);
        set => SetValue(ListElementProperty, value);
    }

    public FrameworkElement? GridElement
    {
        get => (FrameworkElement?)GetValue(GridElementProperty);
        set => SetValue(GridElementProperty, value);
    }

    public FrameworkElement? HeaderElement
    {
        get => (FrameworkElement?)GetValue(HeaderElementProperty);
        set => SetValue(HeaderElementProperty, value);
    }

    public string? SearchText
    {
        get => (string?)GetValue(SearchTextProperty);
        set => SetValue(SearchTextProperty, value);
    }

    public PanelViewType? ViewType
    {
        get => (PanelViewType?)GetValue(ViewTypeProperty);
        set => SetValue(ViewTypeProperty, value);
    }

    /// <summary>
    /// InitializeComponent has to run before the markup's named elements and bindings exist.
    /// </summary>
    public GridOrList()
    {
        InitializeComponent();
    }
}
