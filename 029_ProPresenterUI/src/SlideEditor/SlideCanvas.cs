using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Pro.Editor;

namespace ProPresenter.UI.SlideEditor;

/// <summary>
/// The surface a slide is edited on; it holds the elements selected on it, which the media
/// behaviour menu and the stickers window read.
/// </summary>
public class SlideCanvas : Canvas
{
	public static readonly DependencyProperty SelectedElementsProperty =
		DependencyProperty.Register(nameof(SelectedElements), typeof(IEnumerable<ICanvasElement>), typeof(SlideCanvas));

	/// <summary>
	/// Null until the editor binds its selection.
	/// </summary>
	public IEnumerable<ICanvasElement>? SelectedElements
	{
		get { return (IEnumerable<ICanvasElement>?)GetValue(SelectedElementsProperty); }
		set { SetValue(SelectedElementsProperty, value); }
	}
}
