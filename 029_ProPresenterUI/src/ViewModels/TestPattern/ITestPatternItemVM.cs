/*
 * Defines what a test-pattern entry exposes to a view: its name, editable properties, thumbnail,
 * delay and output settings, the video outputs it covers, and a command that selects it.
 */
using ProPresenter.UI.ViewModels.TestPattern.Property;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media.Imaging;

using Pro.Common.Time;

using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.TestPattern
{
    /// <summary>
    /// INotifyPropertyChanged lets bound views observe changes to these values.
    /// </summary>
    public interface ITestPatternItemVM : INotifyPropertyChanged
    {
        string Name { get; }

        IEnumerable<ITestPatternPropertyVM> Properties { get; }

        bool ShowDelaySettings { get; set; }

        TimeSlice MainDelay { get; set; }

        bool DisableMainOutputDevice { get; }

        TimeSlice SdiNdiDelay { get; set; }

        bool SdiNdiOutputActive { get; set; }

        BitmapSource Thumbnail { get; }

        /// <summary>
        /// There is no setter, so callers of this contract cannot set selection directly.
        /// </summary>
        bool IsSelected { get; }

        IEnumerable<HardwareScreenRectangleOptions> VideoOutputs { get; }

        ICommand SelectPatternCommand { get; }
    }
}
