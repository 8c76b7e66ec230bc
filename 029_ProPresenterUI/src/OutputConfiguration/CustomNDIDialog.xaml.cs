using System.Windows;
using Pro.UI.Controls.Windowing;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.OutputConfiguration;

/// <summary>
/// Asks for a custom output size: width, height, frame rate and interlacing, starting from the
/// given mode. OK closes it with a true result (CustomSizeHelper reads the values then).
/// </summary>
public partial class CustomNDIDialog : ChromedWindow
{
	public CustomNDIDialog(IDeviceMode defaultMode)
	{
		DeviceModeWidth = defaultMode.Size.X;
		DeviceModeHeight = defaultMode.Size.Y;
		DeviceModeFrameRate = defaultMode.RefreshRate;
		IsInterlaced = defaultMode.Interlaced;
		InitializeComponent();
	}

	public int DeviceModeWidth { get; set; }
	public int DeviceModeHeight { get; set; }
	public double DeviceModeFrameRate { get; set; }
	public bool IsInterlaced { get; set; }

	private void OnOkClick(object sender, RoutedEventArgs e) => DialogResult = true;
}
