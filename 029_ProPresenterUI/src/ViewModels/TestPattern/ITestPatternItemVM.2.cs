using ProPresenter.UI.ViewModels.TestPattern.Property;
using Pro.Common.Time;
using ProPresenter.DO.OutputConfiguration;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.TestPattern
{


	/// <summary>
	/// Specifies the interface for a view model of a test pattern item.
	/// </summary>
	public interface ITestPatternItemVM : INotifyPropertyChanged
	{
		/// <summary>
		/// Gets the name of the test pattern.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the properties of the test pattern.
		/// </summary>
		IEnumerable<ITestPatternPropertyVM> Properties { get; }

		/// <summary>
		/// Gets or sets a value indicating whether the delay settings are shown.
		/// </summary>
		bool ShowDelaySettings { get; set; }

		/// <summary>
		/// Gets or sets the main delay for the test pattern as a timeslice, representing the delay in milliseconds or frames
		/// using the current timeslice mode with delay being disabled the value will be zero.
		/// </summary>
		TimeSlice MainDelay { get; set; }

		/// <summary>
		/// Gets a value indicating whether the main output device is disabled for this test pattern. In this case the delay value will always be zero and the setting should be ignored.
		/// </summary>
		bool DisableMainOutputDevice { get; }

		/// <summary>
		/// Gets or sets the SDI/NDI delay for the test pattern as a timeslice, representing the delay in milliseconds or frames
		/// using the current timeslice mode with delay being disabled the value will be zero.
		/// </summary>
		TimeSlice SdiNdiDelay { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the SDI/NDI output is active for the test pattern, used for setting the sdi/ndi outputs.
		/// </summary>
		bool SdiNdiOutputActive { get; set; }

		/// <summary>
		/// Gets the thumbnail image of the test pattern.
		/// </summary>
		BitmapSource Thumbnail { get; }

		/// <summary>
		/// Gets whether the test pattern is currently selected to show.
		/// </summary>
		bool IsSelected { get; }

		/// <summary>
		/// Gets the configured output options for the pattern.
		/// </summary>
		IEnumerable<HardwareScreenRectangleOptions> VideoOutputs { get; }

		/// <summary>
		/// Gets the command to select this test pattern to be shown.
		/// </summary>
		ICommand SelectPatternCommand { get; }
	}
}
