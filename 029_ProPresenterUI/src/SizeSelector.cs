using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Pro.Common.Mathematics;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI;

/// <summary>
/// The size picker of the import and new-presentation dialogs; its DataContext is the
/// SizeSelectorVM the dialog reads the chosen size from.
/// </summary>
public class SizeSelector : UserControl
{
	public SizeSelector()
	{
		// The common sizes, with the selected one shown; picking one selects it through the view model.
		var sizes = new ComboBox();
		sizes.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(nameof(ISizeSelectorVM.CommonSizes)));
		sizes.SetBinding(Selector.SelectedItemProperty, new Binding(nameof(ISizeSelectorVM.SelectedSize)) { Mode = BindingMode.OneWay });
		sizes.SelectionChanged += (_, _) =>
		{
			if (DataContext is ISizeSelectorVM vm && sizes.SelectedItem is Vector2<double> size && !size.Equals(vm.SelectedSize))
			{
				vm.SelectSizeCommand.Execute(size);
			}
		};
		Content = sizes;
	}
}
