using System.Windows.Controls;

namespace ProPresenter.UI;

/// <summary>
/// The label editor popover's content: the name, the labels to pick from and the save option;
/// its data context is a LabelEditorVM.
/// </summary>
public partial class LabelEditorView : UserControl
{
	public LabelEditorView()
	{
		InitializeComponent();
	}
}
