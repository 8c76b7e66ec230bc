/*
 * Code-behind for the prop grid view, with an integer RowCapacity dependency property that has no
 * metadata, so it defaults to 0 and has no change callback.
 */
using System.Windows;

namespace ProPresenter.UI.Props
{
    public partial class PropGridView
    {
        public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register(nameof(RowCapacity), typeof(int), typeof(PropGridView));
        public int RowCapacity
        {
            get { return (int)GetValue(RowCapacityProperty); }
            set { SetValue(RowCapacityProperty, value); }
        }

        public PropGridView()
        {
            InitializeComponent();
        }

    }
}
