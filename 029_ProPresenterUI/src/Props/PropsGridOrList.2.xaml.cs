/*
 * Host control that exposes dependency properties for the XAML to bind to: separate list, grid and
 * header elements, search text, a view type, footer visibility and a row capacity. The code-behind
 * itself only registers these properties and loads the XAML. PropsDropParameter, defined beside
 * it, is an immutable record of a drop: the dropped items, the target element, an index and two
 * flags for dropping before or outside.
 */
using System.Collections;
using System.Windows;
using ProPresenter.DO;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.UI.Props;

/// <summary>
/// Interaction logic for PropsGridOrList.xaml
/// </summary>
public partial class PropsGridOrList
{
    #region DependencyProperties

    public static readonly DependencyProperty ListElementProperty =
        DependencyProperty.Register(
            "ListElement",
            typeof(FrameworkElement),
            typeof(PropsGridOrList),
            new PropertyMetadata(null));

    public static readonly DependencyProperty GridElementProperty =
        DependencyProperty.Register(
            "GridElement",
            typeof(FrameworkElement),
            typeof(PropsGridOrList),
            new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderElementProperty =
        DependencyProperty.Register(
            "HeaderElement",
            typeof(FrameworkElement),
            typeof(PropsGridOrList),
            new PropertyMetadata(null));

    /// <summary>
    /// Search text defaults to null rather than an empty string, so bindings reading it must handle
    /// null.
    /// </summary>
    public static readonly DependencyProperty SearchTextProperty =
        DependencyProperty.Register(
            "SearchText",
            typeof(string),
            typeof(PropsGridOrList),
            new PropertyMetadata(null));

    /// <summary>
    /// Registered without metadata, so ViewType starts as default(PanelViewType) until a value is
    /// set.
    /// </summary>
    public static readonly DependencyProperty ViewTypeProperty =
        DependencyProperty.Register(
            "ViewType",
            typeof(PanelViewType),
            typeof(PropsGridOrList));

    /// <summary>
    /// The property is registered under the spelling FooterVisiblility, so bindings must use that
    /// exact name; it defaults to Visible.
    /// </summary>
    public static readonly DependencyProperty FooterVisiblilityProperty =
        DependencyProperty.Register(
            "FooterVisiblility",
            typeof(Visibility),
            typeof(PropsGridOrList),
            new PropertyMetadata(Visibility.Visible));

    /// <summary>
    /// Same name and type as PropListView.RowCapacity, and likewise defaults to 0 because no
    /// metadata is given.
    /// </summary>
    public static readonly DependencyProperty RowCapacityProperty =
        DependencyProperty.Register(
            nameof(RowCapacity),
            typeof(int),
            typeof(PropsGridOrList));

    #endregion

    #region Public Props

    public FrameworkElement ListElement
    {
        get => (FrameworkElement)GetValue(ListElementProperty);
        set => SetValue(ListElementProperty, value);
    }

    public FrameworkElement GridElement
    {
        get => (FrameworkElement)GetValue(GridElementProperty);
        set => SetValue(GridElementProperty, value);
    }

    public FrameworkElement HeaderElement
    {
        get => (FrameworkElement)GetValue(HeaderElementProperty);
        set => SetValue(HeaderElementProperty, value);
    }

    public string SearchText
    {
        get => (string)GetValue(SearchTextProperty);
        set => SetValue(SearchTextProperty, value);
    }

    public Visibility FooterVisiblility
    {
        get => (Visibility)GetValue(FooterVisiblilityProperty);
        set => SetValue(FooterVisiblilityProperty, value);
    }

    public PanelViewType ViewType
    {
        get => (PanelViewType)GetValue(ViewTypeProperty);
        set => SetValue(ViewTypeProperty, value);
    }

    public int RowCapacity
    {
        get => (int)GetValue(RowCapacityProperty);
        set => SetValue(RowCapacityProperty, value);
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="PropsGridOrList"/> class.
    /// </summary>
    public PropsGridOrList()
    {
        InitializeComponent();
    }
}

#region Helpers

/// <summary>
/// The constructor takes items, index, target, before, outside in that order, which differs from
/// the property order, so positional arguments must follow the constructor.
/// </summary>
public class PropsDropParameter(
    IEnumerable droppedItems,
    int dropIndex,
    FrameworkElement target,
    bool dropBefore,
    bool dropOutside)
{
    /// <summary>
    /// DroppedItems is a non-generic IEnumerable, so readers must cast each element to the type
    /// they expect.
    /// </summary>
    public IEnumerable DroppedItems { get; } = droppedItems;
    public FrameworkElement Target { get; } = target;
    public int DropIndex { get; } = dropIndex;
    public bool DropBefore { get; } = dropBefore;
    public bool DropOutside { get; } = dropOutside;
}

#endregion
