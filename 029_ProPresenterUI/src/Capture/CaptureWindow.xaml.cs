using System.Windows.Input;
using Pro.UI.Controls.Windowing;
using Pro.UI.Utility;

namespace ProPresenter.UI.Capture;

/// <summary>
/// The capture window; its data context is the capture view model.
/// </summary>
public partial class CaptureWindow : ChromedWindow
{
	/// <summary>
	/// The command runs each time the window gains keyboard focus.
	/// </summary>
	public CaptureWindow(ICommand gotFocusCommand)
	{
		InitializeComponent();
		GotKeyboardFocus += (_, _) => gotFocusCommand?.Invoke();
	}
}
