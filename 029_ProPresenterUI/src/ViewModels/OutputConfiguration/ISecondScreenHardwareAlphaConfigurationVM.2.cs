/*
 * Hardware alpha configuration variant that exposes the screen rectangle options used for alpha.
 */
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels.OutputConfiguration;

public interface ISecondScreenHardwareAlphaConfigurationVM : IHardwareAlphaConfigurationVM
{
    HardwareScreenRectangleOptions AlphaRectangle { get; }
}
