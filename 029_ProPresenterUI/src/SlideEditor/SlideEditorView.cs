using System;
using System.Windows.Controls;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// The inline slide editor MainLayout puts into its editor hosts; its DataContext is the editor's view model.
/// Close asks the host to leave the editor. The editor commands (EditorCommands) are owned by this type.
/// </summary>
public class SlideEditorView : UserControl
{
	public event Action? Close;

	/// <summary>
	/// Leaves the editor: tells the host to show its previous view again.
	/// </summary>
	public void CloseEditor() => Close?.Invoke();
}
