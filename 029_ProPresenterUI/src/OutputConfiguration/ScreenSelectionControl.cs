using System.Windows;
using System.Windows.Controls;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

/// <summary>
/// Holds the screen selection lists; a list inside it asks it before changing its selection.
/// </summary>
public class ScreenSelectionControl : ContentControl
{
	public static readonly DependencyProperty AllowsSelectionChangeProperty =
		DependencyProperty.Register(nameof(AllowsSelectionChange), typeof(bool), typeof(ScreenSelectionControl), new FrameworkPropertyMetadata(true));

	/// <summary>
	/// True unless bound otherwise, for example while an arrangement is being edited.
	/// </summary>
	public bool AllowsSelectionChange
	{
		get { return (bool)GetValue(AllowsSelectionChangeProperty); }
		set { SetValue(AllowsSelectionChangeProperty, value); }
	}

	public bool ShouldAllowSelectionChange(ScreenArrangementBase? item) => AllowsSelectionChange;
}
