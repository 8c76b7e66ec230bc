/*
 * Code-behind that only loads the XAML and exposes RowCapacity as a bindable integer, which
 * defaults to 0 because no metadata is given.
 */
using System.Windows;

namespace ProPresenter.UI.Props;

public partial class PropListView
{
    public static readonly DependencyProperty RowCapacityProperty =
        DependencyProperty.Register(
            nameof(RowCapacity),
            typeof(int),
            typeof(PropListView));

    public int RowCapacity
    {
        get => (int)GetValue(RowCapacityProperty);
        set => SetValue(RowCapacityProperty, value);
    }

    public PropListView()
    {
        InitializeComponent();
    }
}
