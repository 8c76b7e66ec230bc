using System.Windows.Controls;

namespace ProPresenter.UI.Settings.PageTemplates.Inputs.Video
{
	/// <summary>
	/// Interaction logic for VideoInputDeviceSettings.xaml
	/// </summary>
	public partial class VideoInputDeviceSettings : UserControl
	{
		/// <summary>
		/// Capture device settings panel; InitializeComponent must run before any named element is
		/// touched.
		/// </summary>
		public VideoInputDeviceSettings()
		{
			InitializeComponent();

		}
	}
}
