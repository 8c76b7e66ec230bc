/*
 * Declares the live video preferences contract: an output controller, an editable input count, the
 * configured live video inputs and the available capture devices, with a command that refreshes
 * input sources.
 */
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.LiveVideo;
using Pro.ssAPI.Devices;
using System.ComponentModel;
using System.Windows.Input;

namespace ProPresenter.UI.ViewModels.Preferences
{
    #region LiveVideoVM Interface (Preference)
    /// <summary>
    /// Public API data exposed by LiveVideoVM.
    /// </summary>
    public interface ILiveVideoPreferenceVM : INotifyPropertyChanged
    {
        ssAPIOutput OutputController { get; }

        int InputCount { get; set; }

        LiveVideoInputCollection LiveVideoInputs { get; }

        VideoInputDeviceCollection VideoDevices { get; }

        ICommand RefreshVideoInputSourceCommand { get; }
    }
    #endregion
}
