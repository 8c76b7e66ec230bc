using System.Windows;

namespace ProPresenter.UI.CloudOnboarding;

/// <summary>
/// An instance-based provider for displaying the cloud tease window.
/// </summary>
public interface ICloudTeaseWindowProvider
{
	/// <summary>
	/// Shows the cloud tease window. If the window is currently visible, this will bring
	/// the existing window to the front; otherwise a new window instance is created.
	/// </summary>
	void Show(Window owner = null);
}
