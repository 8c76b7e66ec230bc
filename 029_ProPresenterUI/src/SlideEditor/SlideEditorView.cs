using System;
using System.Windows.Controls;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.Editor;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// The inline slide editor MainLayout puts into its editor hosts; its DataContext is the editor's view model.
/// Close asks the host to leave the editor. The editor commands (EditorCommands) are owned by this type.
/// </summary>
public class SlideEditorView : UserControl
{
	public event Action? Close;

	public SlideEditorView()
	{
		// The menus find the editor as the command target of its view model's type.
		DataContextChanged += (_, e) =>
		{
			if (e.NewValue is ISlideEditorVM vm)
				CommandTargets.SetRegister(this, vm.CommandTargetType);
		};
	}

	/// <summary>
	/// Leaves the editor: tells the host to show its previous view again.
	/// </summary>
	public void CloseEditor() => Close?.Invoke();
}
