using ProPresenter.DO;
using ProPresenter.DO.Props;
using System.Windows;
using System.Windows.Controls;

namespace ProPresenter.UI.Props
{
    /// <summary>
    /// Implementation of the list view for the prop cue groups and content.
    /// </summary>
    public partial class PropListView : UserControl
    {
        /// <summary>
        /// Registered without metadata, so RowCapacity is 0 until it is bound or set.
        /// </summary>
        public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register(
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
}
