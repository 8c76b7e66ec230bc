using System.Windows.Controls;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.UI;

/// <summary>Interaction logic for UtilityView.xaml</summary>
public partial class UtilityView : UserControl
{
	/// <summary>
	/// Builds the utility view from its XAML markup.
	/// </summary>
	public UtilityView()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// The stage panel's Edit button opens the layouts of the selected stage screen for editing.
	/// </summary>
	private void StageDisplay_Edit()
	{
		if (DataContext is IMainLayoutVM mainLayoutVM)
		{
			mainLayoutVM.StageVM.EditLayoutsCommand.Execute(mainLayoutVM.StageVM.SelectedItem);
		}
	}
}
