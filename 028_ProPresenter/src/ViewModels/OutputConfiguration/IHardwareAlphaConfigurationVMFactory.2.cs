/*
 * Creates a hardware alpha configuration view model for one given Screen.
 */
using ProPresenter.UI;
using ProPresenter.UI.ViewModels.OutputConfiguration;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.ViewModels.OutputConfiguration
{
	public interface IHardwareAlphaConfigurationVMFactory
	{
		IHardwareAlphaConfigurationVM Create(Screen screen);
	}
}
