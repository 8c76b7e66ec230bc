/*
 * Simplified screen summary with change notification: the main output's hardware rectangle
 * options, plus flags for configured and complex setups.
 */
using System.ComponentModel;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.Welcome;

public interface ISimpleScreenConfiguration : INotifyPropertyChanged
{
    HardwareScreenRectangleOptions MainOutput { get; }
        
    bool IsConfigured { get; }
    bool IsComplex { get; }
}
