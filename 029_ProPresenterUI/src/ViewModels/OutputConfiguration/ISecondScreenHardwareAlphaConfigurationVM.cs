/*
 * Hardware alpha configuration for second-screen outputs, exposing the rectangle options used for
 * alpha.
 */
using System.ComponentModel;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface ISecondScreenHardwareAlphaConfigurationVM : IHardwareAlphaConfigurationVM, INotifyPropertyChanged
{
	HardwareScreenRectangleOptions AlphaRectangle { get; }
}
