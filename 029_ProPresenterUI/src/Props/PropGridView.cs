/*
 * Declares the grid view's RowCapacity as a bindable dependency property, with no change callback
 * or explicit default, and loads the view's XAML in the constructor.
 */
using System.Windows;
using ProPresenter.UI.ViewModels.Props;

namespace ProPresenter.UI.Props
{
	public partial class PropGridView
	{
		public static readonly DependencyProperty RowCapacityProperty = DependencyProperty.Register("RowCapacity", typeof(int), typeof(PropGridView));

		public int RowCapacity
		{
			get
			{
				return (int)GetValue(RowCapacityProperty);
			}
			set
			{
				SetValue(RowCapacityProperty, value);
			}
		}

		public PropGridView()
		{
			InitializeComponent();
		}
	}
}
